/// <summary>
/// Base drawable with a color, white by default; after a Nakresli that sets the drawn flag,
/// assigning Barva calls the virtual Nakresli again to redraw.
/// </summary>
public class GrafickýObjekt
{
    protected barvy barva;
    public virtual barvy Barva { get => barva; set { barva = value; if (nakreslen) Nakresli(); } }
    protected bool nakreslen = false;

    public GrafickýObjekt(barvy _barva) => Barva = _barva;
    public GrafickýObjekt() : this(barvy.bílá) { }

    public virtual void Nakresli()
    {
        nakreslen = true;
        System.Console.WriteLine("GrafickýObjekt, barva " + Barva);
    }
}
