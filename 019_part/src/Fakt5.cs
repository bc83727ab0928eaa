/*
 * Prompts for a number and prints its factorial; any exception, including overflow, prints an
 * error message and the stack trace.
 */
using System;
class Výpočet {
 static int Faktorial(int n) {
   if (n<0) throw new Exception("Faktoriál  není definován"); 
   int vysledek = 1;
   while (n>1) vysledek = checked(vysledek * n--);
   return vysledek;
 }
 static void Main() {
  try {
   Console.WriteLine("Zadej celé nezáporné číslo: ");
   int cislo;
   cislo = VV.InInt();
   Console.WriteLine("Faktoriál čísla {0} je {1}.", cislo, Faktorial(cislo));
 }
 catch(Exception e) {
   Console.WriteLine("Špatně zadaný vstup\n"+e.StackTrace);
 }
}
}
