using System;

public class Kružnice : GrafickýObjekt
{
    protected Bod střed;
    protected int r;
    /// <summary>
    /// The centre is cloned too, so moving the centre of either circle never moves the other's.
    /// </summary>
    public override object Clone()
    {
        Kružnice k = (Kružnice)base.Clone();
        k.Střed = (Bod)this.Střed.Clone();
        return k;
    }
    public int R { get => r; set => r = value; }
    public Bod Střed { get => střed; set => střed = value; }
    public override void Nakresli()
    {
        nakreslen = true;
        Console.WriteLine("Kreslím Kružnici, barva " + this.Barva + ", poloměr " + this.R + ", střed: ");
        this.Střed.Nakresli();
    }
    public Kružnice(int _x, int _y, int _r, barvy _barva) : base(_barva)
    {
        // The centre takes the circle's colour only here, once.
        this.Střed = new Bod(_x, _y, _barva);
        R = _r;
    }
        
}
