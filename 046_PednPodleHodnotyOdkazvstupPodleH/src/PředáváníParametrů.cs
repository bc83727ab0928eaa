using System;

namespace P_ednáPodleHodnotyOdkaz_výstupPodleHodnoty
{
    /// <summary>
    /// Swap by value versus by reference.
    /// </summary>
    class PředáváníParametrů
    {
        // Metoda, v těle metody dojde k vyměnění hodnot parametrů a, b
        // v hlavním programu se zjistí, zda je funkce swap schopna prohodit hodnoty za předávání parametrů hodnotou nebo odkazem
        public static void swap(int a, int b)
        {
            int c;

            // Changes stay inside a and b, which are copies, so x and y keep 55 and 11.
            c = a;
            a = b;
            b = c;
        }

        // v parametrech metody swap1 jsou parametry se slovem ref a dojde k prohození hodnot v hlavním programu.
        public static void swap1(ref int a, ref int b)
        {
            int c;

            c = a;
            a = b;
            b = c;
        }

        /// <summary>
        /// Static fields so Main can pass them by ref; they start at 55 and 11.
        /// </summary>
        private static int x = 55, y = 11;

        // hlavní program:
        static void Main(string[] args)
        {
            // výpis hodnot před prohozením
            Console.WriteLine("Hodnoty proměnných před prohozením: x = " + x + ", y = " + y);

            // vyvolání metody swap
            swap(x, y);

            // výpis hodnot po prohození pomocí metody swap
            // pásouzí se parametry hodnotou,
            // při vyvolání funkce se vytvoří nové parametry a, b,
            // kterým se pošlou při vyvolání, v těle se prohodí, ale v hlavním programě je to stejné jako předtím,
            Console.WriteLine("Hodnoty proměnných po prohození - swap: x = " + x + ", y = " + y);

            // Both arguments need ref here too, and x and y must be variables or fields, not
            // literals or expressions. Because a and b alias the static fields, the swap writes
            // straight into x and y, so the next line prints x = 11, y = 55.
            swap1(ref x, ref y);

            // v parametrech se běžně píše pouze jméno, ale v tomto případě se musí před název parametru v metodě i při vyvolání funkce napsat i slovo ref.
            Console.WriteLine("Hodnoty proměnných po prohození - swap1: x = " + x + ", y = " + y);
        }
    }
}
