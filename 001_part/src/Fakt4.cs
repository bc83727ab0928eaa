/// <summary>
/// Reads an integer and prints its factorial, or says negative input is undefined.
/// </summary>
internal class Výpočet
{
    private static int Faktorial(int cislo)
    {
        // 0 marks negative input; real factorials are at least 1, so Main treats 0 as the negative
        // case.
        if (cislo < 0) return 0;
        else
        {
            // Counts down: 4 gives 4*3*2 = 24; 0 and 1 skip the loop, giving 1.
            int vysledek = 1;

            // checked: from 13 on the product would wrap, and from 34 on wrap to 0.
            while (cislo > 1) vysledek = checked(vysledek * cislo--);

            return vysledek;
        }
    }

    private static void Main()
    {
        System.Console.WriteLine("Zadej celé nezáporné číslo: ");

        int zadane = VV.InInt();

        int faktorial = Faktorial(zadane);

        if (faktorial != 0) System.Console.WriteLine("Faktoriál čísla {0} je {1}.", zadane, faktorial);

        else System.Console.WriteLine("Zadal jsi {0}. Faktoriál záporného čísla není definován.", zadane);
    }
}
