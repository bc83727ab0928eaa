/*
 * Reads an integer via VV.InInt, prints its factorial from f, and prints the message and stack
 * trace of any exception thrown by the input or by f.
 */
using System;

class Výpočet
{
    /// <summary>
    /// 12! = 479001600 fits in int, but 13! = 6227020800 would overflow.
    /// </summary>
    const int Mez = 12;

    static int f(int n)/* Z teď definujeme f tak, že to bude faktoriál, epravdaže!!! */
    {
        if (n < 0) throw new Exception("Faktoriál " + n + " není definován");
        if (n > Mez) throw new Exception("Příliš velké číslo:" + n);
        // Counts n down multiplying into r, e.g. 4 gives 4*3*2 = 24; 0 and 1 return 1.
        int r = 1;
        while (n > 1) r *= n--;
        return r;
    }

    static void Main()
    {
        try
        {
            Console.WriteLine("Zadej celé nezáporné číslo: ");
            int x = VV.InInt();
            Console.WriteLine("Faktoriál čísla {0} je {1}.", x, f(x));
        }
        catch (Exception chyba)
        {
            Console.WriteLine("Špatně zadaný vstup\n" + chyba.Message + chyba.StackTrace);
        }
    }
}
