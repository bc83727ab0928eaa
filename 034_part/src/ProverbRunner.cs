/// <summary>
/// Prompts, then passes the value returned by VV.InInt to Kateřina for printing.
/// </summary>
class ProverbRunner
{
    static void Main(string[] args)
    {
        Kateřina rodinnáPřísloví = new Kateřina();
	System.Console.Write("zadej malé celé číslo: ");
	int vstupPřísloví = VV.InInt();
	rodinnáPřísloví.ŘekniPřísloví(vstupPřísloví);
    }
}
