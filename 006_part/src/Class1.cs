/*
 * Reads an integer from the console and prints its factorial, computed as a checked 64-bit
 * unsigned product. Any exception, including negative input or overflow, is reported by Main.
 */
using System;

class Výpočet
{
    /// <summary>
    /// Results fit only up to n = 20; at 21 the checked multiply throws OverflowException.
    /// </summary>
    static UInt64 f(int n)
    {
        // ošetři nevalidní vstupy
        if (n < 0) throw new Exception("Faktoriál " + n + " není definován");

        // inicializace
        UInt64 f = 1;

        // vypočítej faktoriál
        for (UInt64 i = (UInt64)n; i > 1; i--)
            f = checked(f * i);

        // vrať výsledek
        return f;
    }

    static void Main()
    {
        try
        {
            Console.WriteLine("Zadej celé nezáporné číslo: ");
            int n = VV.InInt();
            // f(n) is evaluated before printing, so a failing input prints nothing from this line.
            Console.WriteLine("Faktoriál čísla {0} je {1}.", n, f(n));
        }
        catch (Exception ex)
        {
            Console.WriteLine("Špatně zadaný vstup\n" + ex.Message + ex.StackTrace);
        }
    }
}
