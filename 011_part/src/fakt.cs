/// <summary>
/// Reads an integer, computes its factorial by repeated multiplication and prints it; any
/// exception, such as an out-of-range argument, is caught in Main and reported with its stack
/// trace.
/// </summary>
class Výpočet
{
   /// <summary>
   /// 12! = 479001600 fits in int, but 13! = 6227020800 would overflow.
   /// </summary>
   const int Mez = 12;
   static int f (int n)
   {   if (n < 0)
          throw new System.Exception("Faktoriál " + n + " není definován");
       if (n > Mez)
         throw new System.Exception("Příliš velké číslo:" + n);     
       int f = 1;
       // Multiplies n, n-1, … down to 2, so inputs 0 and 1 return 1.
       while (n > 1)
          f *= n--;
       return f;
   }
   static void Main ()
   {  try
      {  System.Console.WriteLine("Zadej celé nezáporné číslo: ");
         int n = VV.InInt();
         System.Console.WriteLine("Faktoriál čísla {0} je {1}.", n, f(n));
         System.Console.WriteLine("Výpočet proběhl bez problémů.");
      }
      catch (System.Exception x)
      {  System.Console.
               WriteLine ("Špatně zadaný vstup\n" + x.Message + x.StackTrace);
      }
      // Printed after both success and a caught failure.
      System.Console.WriteLine("Nashledanou.");
   }
}
