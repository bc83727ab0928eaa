/*
 * A coloured point with integer coordinates that prints its colour and position when drawn.
 */
using System;

public class Bod : GrafickýObjekt
{
    private int x;
    public int X { get => x; set => x = value; }
    private int y;
    public int Y { get => y; set => y = value; }
    public override void Nakresli()
    {
        // Marks the point as drawn, so any later Barva assignment reprints it.
        nakreslen = true;
        Console.WriteLine("Kreslim Bod, barva " + this.Barva + ", (" + this.X + ", " + this.Y + ")");
    }
    public Bod(int _x, int _y, barvy _barva) : base(_barva)
    {
        this.X = _x;
        this.Y = _y;
    }
}
