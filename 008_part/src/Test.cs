/// <summary>
/// Prints 12 and its square, 144, into the console message's two placeholders.
/// </summary>
internal class Test
{
    static int Dvojmoc(int n) => n * n;
    static void Main()
    {
        int cislo = 12;
        System.Console.WriteLine("Druhá mocnina čísla {0} je {1}", cislo, Dvojmoc(cislo));
    }
}
