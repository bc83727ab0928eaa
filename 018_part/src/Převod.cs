/// <summary>
/// Reads an integer and a target base from exactly two command-line arguments and prints what
/// Konvertor returns for them; any other argument count prints usage text instead.
/// </summary>
public class Převod
{
	public static void Main(string[] zadání)
	{
		if (zadání.Length != 2)
			// Špatný počet parametrů
			System.Console.Write("Použití:\n" +
			                     "Převod celé_číslo cílová_soustava\n" +
			                     "cílová soustava musí být v rozmezí 2 - 36");
		else
		{
			// Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
			// outside the int range, which ends the program.
			int number = System.Convert.ToInt32(zadání[0]);

			int targetBase = System.Convert.ToInt32(zadání[1]);


			System.Console.WriteLine(new Konvertor(targetBase).konvertuj(number));
		}
	}
}
