/// <summary>
/// Segment of two endpoint Bods built in its color; drawing prints the color, then each endpoint,
/// setting the endpoints' drawn flags but not the segment's.
/// </summary>
public class Úsečka : GrafickýObjekt
{
    protected Bod a;
    protected Bod b;
    public Bod A { get => a; set => a = value; }
    public Bod B { get => b; set => b = value; }

    public override void Nakresli()
    {
        System.Console.WriteLine("Kreslim Usecku, barva " + Barva + ", krajní body:");
        A.Nakresli();
        B.Nakresli();
    }

    public Úsečka(int _x1, int _y1, int _x2, int _y2, barvy _barva) : base(_barva)
    {
        A = new Bod(_x1, _y1, _barva);
        B = new Bod(_x2, _y2, _barva);
    }
}
