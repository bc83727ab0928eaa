class Program
{
    static void Main()
    {
        // The button hides the dialog, which ends ShowDialog, and so the program.
        new OProg().ShowDialog();
    }
}
