/*
 * A segment between two Bod end points created in its colour; drawing prints a header line, then A
 * and B.
 */
using System;

public class Úsečka : GrafickýObjekt
{
    protected Bod a;
    public Bod A { get => a; set => a = value; }
    protected Bod b;
    public Bod B { get => b; set => b = value; }
    public override void Nakresli()
    {
        Console.WriteLine("Kreslim Usecku, barva " + this.Barva + ", krajní body:");
        this.A.Nakresli();
        this.B.Nakresli();
    }
    public override object Clone()
    {
        Úsečka u = (Úsečka)base.Clone();
        // End points are cloned so that changing A or B on a copy leaves the original's points
        // untouched.
        u.A = (Bod)this.A.Clone();
        u.B = (Bod)this.B.Clone();
        return u;
    }
    public Úsečka(int _x1, int _y1, int _x2, int _y2, barvy _barva) : base(_barva)
    {
        this.A = new Bod(_x1, _y1, _barva);
        this.B = new Bod(_x2, _y2, _barva);
    }
}
