/*
 * Prints shapes to the console as text. The base object holds a colour and a flag that records
 * whether it has been drawn. A point adds coordinates, and a circled point prints the point and
 * then a ring. A segment and a circle each create their own points in the same colour and print
 * them after their own line. Main draws one of each through a base-class variable, so each call
 * reaches the override.
 */
using System;

public class GrafickýObjekt
{
    protected barvy barva;
    /// <summary>
    /// Reprints only after a first draw has set the flag. Field initializers run before the
    /// constructor body, so the constructor's assignment never prints anything.
    /// </summary>
    public virtual barvy Barva { get { return barva; } set { barva = value; if (nakreslen) Nakresli(); } }
    protected bool nakreslen = false;
    public GrafickýObjekt(barvy _barva)
    {
        Barva = _barva;
    }
    public GrafickýObjekt() : this(barvy.bílá)
    {
    }
    public virtual void Nakresli()
    {
        nakreslen = true;
        Console.WriteLine("GrafickýObjekt, barva " + Barva);
    }
}

public class Bod : GrafickýObjekt
{
    private int x;
    public int X
    {
        get
        {
            return x;
        }
        set { x = value; }
    }
    private int y;

    public int Y
    {
        get
        {
            return y;
        }
        set { y = value; }
    }
    public override void Nakresli()
    {
        // Setting the flag here lets a later colour change reprint this point.
        nakreslen = true;
        Console.WriteLine("Kreslím Bod, barva " + Barva + ", (" + X + ", " + Y + ")");
    }
    public Bod(int _x, int _y, barvy _barva) : base(_barva)
    {
        X = _x;
        Y = _y;
    }
}

public class ZakroužkovanýBod : Bod
{
    public ZakroužkovanýBod(int _x, int _y, barvy _barva) : base(_x, _y, _barva)
    {
    }

    void NakresliKroužek()
    {
        Console.WriteLine("Kreslím kroužek");
    }
    public override void Nakresli()
    {
        // The point line prints first and the ring line follows.
        base.Nakresli();
        NakresliKroužek();
    }
}

public class Úsečka : GrafickýObjekt
{
    protected Bod a;
    public Bod A
    {
        get
        {
            return a;
        }
        set { a = value; }
    }
    protected Bod b;
    public Bod B
    {
        get
        {
            return b;
        }
        set { b = value; }
    }
    public override void Nakresli()
    {
        // Endpoint colours were copied at construction, so a later change to this segment's colour
        // leaves both endpoints unchanged.
        Console.WriteLine("Kreslím Úsečku, barva " + Barva + ", krajní body:");
        A.Nakresli();
        B.Nakresli();
    }
    public Úsečka(int _x1, int _y1, int _x2, int _y2, barvy _barva) : base(_barva)
    {
        A = new Bod(_x1, _y1, _barva);
        B = new Bod(_x2, _y2, _barva);
    }
}

public class Kružnice : GrafickýObjekt
{
    protected Bod střed;
    protected int r;

    public int R
    {
        get
        {
            return r;
        }
        set { r = value; }
    }


    public Bod Střed
    {
        get
        {
            return střed;
        }
        set { střed = value; }
    }
    public override void Nakresli()
    {
        Console.WriteLine("Kreslím Kružnici, barva " + Barva + ", poloměr " + R + ", střed: ");
        Střed.Nakresli();
    }
    public Kružnice(int _x, int _y, int _r, barvy _barva) : base(_barva)
    {
        // The centre gets the circle's colour once, here.
        Střed = new Bod(_x, _y, _barva);
        R = _r;
    }
}




class Program
{
    public static void Main()
    {
        GrafickýObjekt g;

        // This prints "Kreslím Bod, barva bílá, (5, 6)".
        g = new Bod(5, 6, barvy.bílá);
        g.Nakresli();

        g = new Úsečka(1, 2, 3, 4, barvy.modrá);
        g.Nakresli();

        g = new Kružnice(8, 9, 10, barvy.zelená);
        g.Nakresli();

        g = new ZakroužkovanýBod(6, 9, barvy.červená);
        g.Nakresli();
    }
}

/// <summary>
/// Concatenation prints these colours by member name.
/// </summary>
public enum barvy
{
    červená,
    zelená,
    modrá,
    bílá
}
