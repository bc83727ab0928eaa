/*
 * Splits console input into space-separated words, with all static methods sharing the current
 * line, its length and the read position; numeric readers parse the next word.
 */
using System;
using System.Text;

public class VV
{
  private static string řádek = null;
  private static int index = 0;
  private static int délka = 0;

  private static void ČtiŘádek()
  {
    řádek = Console.ReadLine();
    if (řádek == null) throw new EOFException("Čtení za koncem souboru.");
    index = 0;
    délka = řádek.Length;
  }

  private static void PřeskočMezery()
  {
    while (index < délka && řádek[index] == ' ')
      index++;
  }

  public static string VraťDalšíSlovo()
  {
    if (řádek == null)
      ČtiŘádek();
    PřeskočMezery();
    // Loops so blank or all-space lines are skipped; at end of input ČtiŘádek throws EOFException.
    while (index == délka)
    {
      ČtiŘádek();
      PřeskočMezery();
    }
    var výsledek = new StringBuilder("");
    // Only ' ' separates words, so a tab stays inside a word.
    while (index < délka && řádek[index] != ' ')
      výsledek.Append(řádek[index++]);
    return výsledek.ToString();
  }

  public static string ČtiString()
  {
    if (řádek == null)
      ČtiŘádek();
    var výsledek = new StringBuilder("");
    // Takes the rest of the current line without reading another, so a repeated call returns "".
    while (index < délka)
      výsledek.Append(řádek[index++]);
    return výsledek.ToString();
  }

  public static int ČtiInt() => Convert.ToInt32(VraťDalšíSlovo());

  public static double ČtiDouble() => Convert.ToDouble(VraťDalšíSlovo());

  public static int InInt() => ČtiInt();

  public static double InDouble() => ČtiDouble();

  public static bool Čti(ref int x)
  {
    try
    {
      x = ČtiInt();
      return true;
    }
    catch (EOFException)
    {
      // Only end of input gives false; a malformed word still throws FormatException.
      return false;
    }
  }

  public static bool Čti(ref double x)
  {
    try
    {
      x = ČtiDouble();
      return true;
    }
    catch (EOFException)
    {
      return false;
    }
  }
}
