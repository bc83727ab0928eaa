/// <summary>
/// Holds a point's integer coordinates; drawing sets the drawn flag, so later color changes redraw
/// it, and prints color and coordinates.
/// </summary>
public class Bod : GrafickýObjekt
{
    private int x;
    private int y;
    public int X { get => x; set => x = value; }
    public int Y { get => y; set => y = value; }

    public override void Nakresli()
    {
        nakreslen = true;
        System.Console.WriteLine("Kreslim Bod, barva " + Barva + ", (" + X + ", " + Y + ")");
    }

    public Bod(int _x, int _y, barvy _barva) : base(_barva) { X = _x; Y = _y; }
}
