/*
 * Builds complex numbers, combines them through a value struct's arithmetic, equality and
 * conversion operators, then casts them to a Point in a small drawing hierarchy. Casting to Point
 * truncates both parts to int and sets the colour černá. Nakresli "draws" by writing a console
 * line and marks the object as drawn, so later colour changes redraw it.
 */
using System;
class Program
{
    static void Main()
    {
        Complex a = new Complex(1, 1);
        Complex b = -a;
        Complex c = new Complex(1, 1);
        Complex d = new Complex(1, 2);
        Complex e = new Complex(0, 1);
        // d is (1,2) and c is (1,1), so they are not equal and b keeps -a until the next line.
        if (d == c) b = new Complex(11);
        // (1,1)+(1,1) gives (2,2), and (2,2)*(1,2) gives (2*1-2*2, 2*2+2*1) = (-2, 6).
        b = (a+c)*d;
        // i*i: (0*0-1*1, 0*1+1*0) = (-1, 0).
        Complex f = e * e;
        // 5 becomes (5,0) through the implicit double conversion, so f is (-5, 0).
        f *= 5;
        bool t = a.Equals(c);
        Console.WriteLine(f);
        Point bA = (Point)a;
        ((Point)e).Nakresli();
        Console.WriteLine(e);
        bA[2] = 321;
        bA.Nakresli();

    }
}
public struct Complex
{
    double re;
    double im;
    public Complex(double _re, double _im) { re = _re; im = _im; } 
    public Complex(double _re) : this(_re, 0) { }
    public override bool Equals(object o)
    {
        // Only another boxed Complex can compare equal; the comparison is exact, with no tolerance
        // for rounding.
        if (!this.GetType().Equals(o.GetType())) return false;
        return Real == ((Complex)o).Real && Imaginary == ((Complex)o).Imaginary;
    }
    public double Real { get { return re; } set { re = value; } }
    public double Imaginary { get { return im; } set { im = value; } }
    public double Abs
    {
        get { return Math.Sqrt(Real * Real + Imaginary * Imaginary); }
    }
     public static Complex operator -(Complex a) => new Complex(-a.Real, -a.Imaginary);
    public static bool operator ==(Complex a, Complex b) => a.Equals(b);
    public static bool operator !=(Complex a, Complex b) => !a.Equals(b);
    public static Complex operator +(Complex a, Complex b) => new Complex(a.Real + b.Real, a.Imaginary + b.Imaginary);
    public static Complex operator -(Complex a, Complex b) => new Complex(a.Real - b.Real, a.Imaginary - b.Imaginary);
    public static Complex operator *(Complex a, Complex b) => new Complex(a.Real * b.Real - a.Imaginary * b.Imaginary,a.Real*b.Imaginary+a.Imaginary*b.Real);
    public static Complex operator /(Complex a, Complex b)
    {
        // Multiplies a by the conjugate of b and divides by |b|², so for b=(1,1) the divisor is 2.
        var bA = b.Real * b.Real + b.Imaginary * b.Imaginary;return new Complex((a.Real * b.Real + a.Imaginary * b.Imaginary)/bA, (a.Imaginary * b.Real - a.re * b.Imaginary)/bA);
    }
    public static implicit operator Complex(double x) => new Complex(x,0);
    public static explicit operator Point(Complex x) => new Point((int)x.Real,(int)x.Imaginary,barvy.černá);
    public override string ToString() { return "(" + re + ", " + im + ")"; }
    /// <summary>
    /// Index 1 reads or writes the real part; every other index, not only 2, maps to the imaginary
    /// part.
    /// </summary>
    public double this[int i] { get { if (i == 1) return re; else return im; } set { if (i == 1) re = value; else im = value; } }

}
public enum barvy { červená, zelená, modrá, bílá, černá }
public class GrafickýObjekt
{
    protected barvy barva;
    public virtual barvy Barva
    {
        get => barva;
        // Redraws through the virtual Nakresli, so a Point repaints as a Point.
        set { barva = value; if (nakreslen) Nakresli(); }
    }


    protected bool nakreslen = false;
    /// <summary>
    /// Goes through the Barva setter, but nakreslen is still false here, so construction never
    /// draws.
    /// </summary>
    public GrafickýObjekt(barvy _barva) => Barva = _barva;
    public GrafickýObjekt() : this(barvy.bílá) { }
    public virtual void Nakresli()
    {
        nakreslen = true;
        Console.WriteLine("GrafickýObjekt, barva " + Barva);
    }
}
public class Point : GrafickýObjekt
{
    int x, y;
    public int X { get => x; set => x = value; }
    public int Y { get => y; set => y = value; }
    public override void Nakresli()
    {
        nakreslen = true;
        Console.WriteLine("Kreslím Bod, barva " + Barva + ", (" + X + ", " + Y + ")");
    }
    public Point(int _x,int _y,barvy _barva):base(_barva) { X = _x; Y = _y;  }
    public int this[int i]
    {
        // Only 1 (X) and 2 (Y) are valid; anything else throws.
        get { switch (i) { case 1: return X; case 2: return Y; default: throw new IndexOutOfRangeException("Chyba v indexování Bodu"); } }
        set { switch (i) { case 1: X = value; break; case 2: Y = value; break; default: throw new IndexOutOfRangeException("Chyba v indexování Bodu"); } }
    }
    
}
