/*
 * Base for coloured drawable shapes; once Nakresli has run, each later colour change redraws the
 * object through the virtual Nakresli.
 */
using System;

public class GrafickýObjekt : ICloneable
{

    public virtual object Clone() => base.MemberwiseClone();
    protected barvy barva;
    public virtual barvy Barva 
    { 
        get => barva;
        set {
            barva = value;
            // This is false during construction, so the constructor's assignment prints nothing.
            if (nakreslen) this.Nakresli();
        } 
    }
    protected bool nakreslen = false;
    public GrafickýObjekt(barvy _barva) { this.Barva = _barva; }
    public GrafickýObjekt() : this(barvy.bílá) { }
    public virtual void Nakresli()
    {
        nakreslen = true;
        Console.WriteLine("GrafickýObjekt, barva " + this.Barva);
    }
}
