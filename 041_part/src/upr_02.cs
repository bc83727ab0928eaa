/*
 * Reads one console line, keeps only the characters found in a fixed set of accented letters, and
 * prints them; the membership test reaches the filtering loop as a delegate.
 */
using System;

public delegate bool Filtr(char s);

public class TřídaFiltrů {
    private string HaČ = "áčďěéíňóřšťúůýžÁČĎĚÉÍŇÓŘŠŤÚŮÝŽäÄÔôŕŔĺĹľĽ";
    public bool HáčkyAČárky(char c) => HaČ.IndexOf(c) != -1;
}

public class Program {
    public static string Přeber(string s, Filtr schvaluji) {
        System.Text.StringBuilder sb = new System.Text.StringBuilder("");
        // Characters keep their order and repeats stay, so "čaj č" gives "čč".
        for (int q = 0; q < s.Length; q++) if (schvaluji(s[q])) sb.Append(s[q]);
        return sb.ToString();
    }

    public static void Main() {
        Console.WriteLine("Napiš nějaký text: ");
        string s = Console.ReadLine();
        TřídaFiltrů f = new TřídaFiltrů();
        Filtr k = new Filtr(f.HáčkyAČárky);
        s = Přeber(s, k);
        Console.WriteLine(s);
    }
}
