/*
 * Prompts for a precision, then prints e summed as 1/n! terms until a term drops to that
 * precision, followed by Math.E for comparison.
 */
using System;

class Program
{
    static void Main()
    {
        Console.Write("Výpočet čísla e\nZadej přesnost: ");
        var přesnost = VV.InDouble();

        var sigma = Euler.Vypočítej(přesnost);

        Console.WriteLine("Vypočtená hodnota e s přesností " + přesnost + ":");

        Console.WriteLine(sigma);

        Console.WriteLine("Hodnota konstanty Math.E:");
        Console.WriteLine(Math.E);
    }
}
