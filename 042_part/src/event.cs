/*
 * A button holds a multicast delegate of handlers behind custom add and remove accessors, and
 * pressing it calls each handler with its own name. Main registers a handler on only the first
 * button, so one line is printed.
 */
using System;
using System.Runtime.CompilerServices;

public delegate void UdálostTlačítka(object zdroj, TlačítkoEventArgs e);

public class TlačítkoEventArgs : EventArgs
{
    private string kdo;
    public TlačítkoEventArgs(string _kdo) =>
        kdo = _kdo;
    public string Kdo
    {
        get { return kdo; }
    }
} // TlačítkoEventArgs

public class Tlačítko
{
    private string název;
    private UdálostTlačítka obsluhy;
    public Tlačítko(string jméno) =>
        this.název = jméno;
    public event UdálostTlačítka stisknutí
    {
        // Synchronized locks the instance, so concurrent += and -= can't lose a handler while
        // combining.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { obsluhy = obsluhy + value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { obsluhy = obsluhy - value; }
    }
    public void Stiskni()
    {
        // The field stays null until a handler is added; calling it then would throw
        // NullReferenceException.
        if (obsluhy != null)
            obsluhy(this, new TlačítkoEventArgs(this.název));
    }
} // Tlačítko

public class Program
{
    static private void StiskTlačítka(object zdroj, TlačítkoEventArgs e) =>
        Console.WriteLine("Někdo stiskl tlačítko " + e.Kdo);
    public static void Main()
    {
        Tlačítko t1 = new Tlačítko("Ano"), t2 = new Tlačítko("Ne");
        t1.stisknutí += new UdálostTlačítka(StiskTlačítka); // zaregistrujeme delegáta
        // t2 has no handlers, so this prints nothing.
        t2.Stiskni();
        t1.Stiskni();
    }

}
