/*
 * Prints the paths of the files, then the subdirectories, directly inside one directory, which is
 * the current directory unless a single argument names another.
 */
using System.IO;
class VýpisAdresáře {
   static void Main(string[] zadání) {
      string dir = ".";
      // With zero arguments or with two or more, no path is taken from the arguments and "." is
      // kept.
      if (zadání.Length == 1)
         dir = zadání[0];
      string[] soubory = Directory.GetFiles(dir);
      foreach (string soubor in soubory)
         System.Console.WriteLine(soubor);
      string[] podadresáře = Directory.GetDirectories(dir);
      foreach (string podadresář in podadresáře)
         System.Console.WriteLine(podadresář);
   }
}
