using System;
using System.Text;
using System.Collections;

class Analyzátor {
  const string MEZERY = " \n\r\t\v";

  /// <summary>
  /// Returns the index of the first character at or after od that isn't in MEZERY, or -1 if the
  /// line ends first; e.g. "  ab" from 0 gives 2.
  /// </summary>
  public int PřeskočMezery(string řádek, int od) {
    if (od >= řádek.Length) return -1;

    while (MEZERY.IndexOf(řádek[od]) >= 0)
        if (++od == řádek.Length) return -1;

    return od;
  }

  public void Analyzuj(string řádek, Slovník slovník) {

    if (řádek == "") return;

    int p = 0;
    StringBuilder slovo = null;

    p = PřeskočMezery(řádek, p);

    // Each pass copies one run of non-whitespace characters, and the loop ends when PřeskočMezery
    // finds only whitespace left.
    for(; p >= 0; p = PřeskočMezery(řádek, p)) {
      slovo = new StringBuilder("");

      while (p < řádek.Length && MEZERY.IndexOf(řádek[p]) == -1)
        slovo.Append(řádek[p++]);

      slovník.Vlož(slovo.ToString());
    }
  }
} // Analyzátor

class Slovník {
  ArrayList np = new ArrayList();

  public void Vlož(string slovo) {
    // A linear search keeps each distinct word only once, compared case-sensitively.
    if(np.IndexOf(slovo) == -1) np.Add(slovo);
  }

  public void Výpis() {
    foreach(string s in np)
      Console.Write(s + ' ');
  }

  public void Seřaď() {
    np.Sort();
  }
} // Slovník

public class Program {
  public static void Main() {
    Analyzátor analýza = new Analyzátor();
    Slovník slovník = new Slovník();

    for(string řádek = Console.ReadLine(); řádek != null; řádek = Console.ReadLine()) {

      řádek = řádek.Trim();
      analýza.Analyzuj(řádek, slovník);
    }

    // Sorting must come before Výpis, which prints the words space-separated, with a space after
    // the last one too.
    slovník.Seřaď();
    slovník.Výpis();
  }
} // Program
