/// <summary>
/// Draws like a Bod, then prints a circle marker; color changes redraw both.
/// </summary>
public class ZakroužkovanýBod : Bod
{
    public ZakroužkovanýBod(int _x, int _y, barvy _barva) : base(_x, _y, _barva) { }

    private void NakresliKroužek() => System.Console.WriteLine("Kreslim krouzek");

    public override void Nakresli()
    {
        base.Nakresli();
        NakresliKroužek();
    }
}
