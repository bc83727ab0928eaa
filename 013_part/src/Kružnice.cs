/// <summary>
/// Circle: a radius plus a center Bod given the same color; drawing prints color and radius, then
/// the center, without setting the drawn flag.
/// </summary>
public class Kružnice : GrafickýObjekt
{
    protected Bod střed;
    protected int r;
    public int R { get => r; set => r = value; }
    public Bod Střed { get => střed; set => střed = value; }

    public override void Nakresli()
    {
        System.Console.WriteLine("Kreslím Kružnici, barva " + Barva + ", poloměr " + R + ", střed: ");
        Střed.Nakresli();
    }

    public Kružnice(int _x, int _y, int _r, barvy _barva) : base(_barva) { Střed = new Bod(_x, _y, _barva); R = _r; }
}
