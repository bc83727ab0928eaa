/*
 * Prints a sentence twice, then shows that two variables holding the same Text object see a change
 * made through either one.
 */
using System;
class Text
{
    string nápis;
    public void NastavNápis(string nový) => nápis = nový;
    public Text(string ten) => NastavNápis(ten);
    public Text() => NastavNápis("Jak tak na to koukám...");
    public void Výpis() => Console.WriteLine(nápis);
}
class Program
{
    static void Main()
    {
        string výrok = "nebude-li pršet, nezmoknem";
        Console.WriteLine(výrok);
        Console.WriteLine(výrok);
        Text t = new Text("Kočka leze dírou");
        // Only the reference is copied, not the object, so the text set through u is what t prints
        // next.
        Text u = t;
        t.Výpis();
        u.NastavNápis("pes oknem");
        t.Výpis();
    }
}
