/*
 * Reads standard input until end of stream, collects its distinct words, then prints them sorted
 * on one line, each followed by a space.
 */
using System;

namespace Analyza2
{
    public class WordSorter
    {
        public static void Main()
        {
            Analyzátor analyzátor = new Analyzátor();
            Slovník slovník = new Slovník();

            string radek = Console.ReadLine();
            while (radek != null)
            {
                radek = radek.Trim();
                analyzátor.Tokenize(radek, slovník);
                radek = Console.ReadLine();
            }

            slovník.Seřaď();
            slovník.Výpis();
        }
    }
}
