/*
 * Feeds each trimmed standard-input line to one analyzer filling a shared dictionary, then sorts
 * and prints that dictionary once.
 */
using System;

public class Pokus
{
    public static void Main()
    {
        Analyzátor analyzátor = new Analyzátor();
        Slovník slovník = new Slovník();
        // ReadLine returns null at end of input, which ends the loop.
        for (string řádek = Console.ReadLine(); řádek != null; řádek = Console.ReadLine())
        {
            řádek = řádek.Trim();
            analyzátor.Analyzuj(řádek, slovník);
        }
            slovník.Seřaď();
        slovník.Výpis();
    }
}
