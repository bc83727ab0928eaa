/*
 * Reads an integer and prints its factorial; range errors get their own message, any other
 * exception a generic one, and the farewell always prints.
 */
using System;
class Výpočet {
   /// <summary>
   /// 12! = 479001600 is the largest factorial that fits in int; 13! would overflow.
   /// </summary>
   const int Mez = 12;
   static int f(int n) {
      if (n < 0) throw new System.ArgumentException(
         "Faktoriál "+n+" není definován");
      if (n > Mez) throw new System.ArgumentException(
         "Příliš velké číslo:"+n);
      int výsledek = 1;
      while (n > 1) výsledek *= n--;
      return výsledek;
   }

   static void Main() {
      try {
         Console.WriteLine(
            "Zadej celé nezáporné číslo: ");
         int x = VV.InInt();
         Console.WriteLine(
            "Faktoriál čísla {0} je {1}.", x, f(x));
         Console.WriteLine("Výpočet proběhl bez problémů.");
      }
      catch (System.ArgumentException vyj)
         { Console.WriteLine("Špatně zadaný vstup\n" +
              vyj.Message+vyj.StackTrace); }
      catch { Console.WriteLine(
                   "Vstup nepředstavuje celé číslo."); }
      Console.WriteLine("Nashledanou.");
   }
}
