/*
 * A point whose drawing prints the usual Bod line first and then a ring line.
 */
using System;

public class ZakroužkovanýBod : Bod
{
    public ZakroužkovanýBod(int _x, int _y, barvy _barva) : base(_x, _y, _barva)
    {

    }
    private void NakresliKroužek()
    {
        Console.WriteLine("Kreslim krouzek");
    }
    public override void Nakresli()
    {
        base.Nakresli();
        this.NakresliKroužek();
    }
}
