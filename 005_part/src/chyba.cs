/// <summary>
/// Prints a double that starts at zero and grows by 0.1, stopping once it equals one.
/// </summary>
internal class chyba {
    public static void Main() {
        for (double a = 0d; a != 1d; a += 0.1) System.Console.WriteLine(a);
    }
}
