/// <summary>
/// Stores one string, set by either constructor through NastavNápis and printed by Výpis; Main
/// exercises each path.
/// </summary>
class Text {
private string nápis;

public void NastavNápis(string nový) => nápis = nový;
public Text(string ten)               => NastavNápis(ten);
public Text()                         => NastavNápis("Jak tak na to koukám...");
public void Výpis() => System.Console.WriteLine(nápis);
}

class Program {
static void Main() {
Text a = new Text();  a.Výpis();
Text b = new Text("Nevím, koho budu volit.");  b.Výpis();
// The same object is reused, so this Výpis prints the replacement string.
b.NastavNápis("A do voleb na to asi nepřijdu."); b.Výpis();
}
}
