internal class CenzuraPomocíContinue
{
  public void VýpisSCenzurou(string[] řeči) // řeči je pole nebo jedna-dimensní
    // souhrn prvků stejných typů
  {
    for (int i = 0; i < řeči.Length; i++)
    {
      // A null element throws NullReferenceException here; the match is exact and case-sensitive,
      // so only "necenzurovaný" itself is skipped.
      if (řeči[i].Equals("necenzurovaný"))
      {
        // Skips the Write below, so the word and its trailing space are both left out.
        continue;
      }
      System.Console.Write(řeči[i] + " ");
    }
  }
  static void Main()
  {
    string[] slova;
    CenzuraPomocíContinue cenzura;
    slova = new string[] { "Toto", "je", "necenzurovaný", "řetězec" };
    cenzura = new CenzuraPomocíContinue();
    // pomocí cenzura nyní komunikuji s třídou
    cenzura.VýpisSCenzurou(slova);
  }
}
