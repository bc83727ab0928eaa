/*
 * Writes the integers 10000 to 10009 to data.txt, one per line, then reads the file back and
 * prints each line parsed as an integer.
 */
using System;
using System.IO;

class TextovýSoubor {
    static string jméno = "data.txt";

    public static void Zapiš() {
        // FileMode.Create empties an existing file, so each run starts fresh.
        FileStream souborDat = new FileStream(jméno, FileMode.Create);
        StreamWriter zapisovač = new StreamWriter(souborDat);

        for (int i = 10000; i < 10010; i++) {
            zapisovač.WriteLine(i);
        }

        // Closing flushes buffered text, which Přečti needs before it opens the file.
        zapisovač.Close();
    }

    public static void Přečti() {
        FileStream souborDat = new FileStream(jméno, FileMode.Open);
        StreamReader čtenář = new StreamReader(souborDat);
        string řádek = čtenář.ReadLine();

        try {
            while (řádek != null) {
                // A non-numeric line makes Parse throw, but the finally block still closes the
                // reader.
                int i = Int32.Parse(řádek);
                Console.WriteLine(i);
                řádek = čtenář.ReadLine();
            }
        } finally {
            čtenář.Close();
        }
    }

    static void Main(string[] args) {
        Zapiš();
        Přečti();
    }
}
