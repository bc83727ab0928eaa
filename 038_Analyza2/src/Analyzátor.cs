/*
 * Splits a line at space, newline, carriage return, tab and vertical tab and hands each word to a
 * Slovník; PřeskočMezery finds the next word's start and Tokenize copies characters up to the next
 * separator.
 */
using System;
using System.Linq;
using System.Text;

namespace Analyza2
{
    class Analyzátor
    {
        private const string MEZERY = " \n\r\t\v";

        public int PřeskočMezery(string řádek, int od)
        {
            if (od >= řádek.Length)
                return -1;

            // Ends with -1 when only separators remain, so no empty word is produced.
            while (MEZERY.IndexOf(řádek[od]) >= 0)
                if (++od == řádek.Length)
                    return -1;

            return od;
        }
        public void Tokenize(string řádek, Slovník slovník)
        {
            if (řádek == "")
                return;

            int i = 0;
            StringBuilder slovo = null;
            i = PřeskočMezery(řádek, i);

            while (i >= 0)
            {
                slovo = new StringBuilder("");
                while (i < řádek.Length && MEZERY.IndexOf(řádek[i]) == -1)
                {
                    slovo.Append(řádek[i++]);
                }
                slovník.Vlož(slovo.ToString());
                i = PřeskočMezery(řádek, i);
            }
        }
    }
}
