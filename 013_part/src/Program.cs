/// <summary>
/// Defines four colors, fills an untyped ArrayList with one point, line, circle and circled point,
/// then calls Nakresli on each through the base type, reaching each override.
/// </summary>
public enum barvy { červená, zelená, modrá, bílá }

class Program
{
    public static void NakresliObrázek(System.Collections.ArrayList obrázek)
    {
        foreach (GrafickýObjekt o in obrázek) o.Nakresli();
    }

    public static void Main()
    {
        System.Collections.ArrayList obrázek = new System.Collections.ArrayList();
        obrázek.Add(new Bod(5, 6, barvy.bílá));
        obrázek.Add(new Úsečka(1, 2, 3, 4, barvy.modrá));
        obrázek.Add(new Kružnice(8, 9, 10, barvy.zelená));
        obrázek.Add(new ZakroužkovanýBod(6, 9, barvy.červená));

        NakresliObrázek(obrázek);
    }
}
