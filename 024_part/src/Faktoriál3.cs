/*
 * Reads an integer and prints its factorial, or rejects a negative input.
 */
using System;

class Výpočet {
   static int f(int n) {
      int a = 1;
      while (n > 1) a *= n--;
      return a;
   }

   static void Main() {
      Console.WriteLine("Zadej celé nezáporné číslo: ");
      int a = VV.InInt();
      if (a >= 0) Console.WriteLine("Faktoriál čísla {0} je {1}.", a, f(a));
      else Console.WriteLine("Zadal jsi {0}. Faktoriál záporného čísla není definován.", a);
   }
}
