/*
 * Reads an integer, computes its factorial by multiplying from n down to 1, and prints it.
 */
using System;

class Faktoriál {

  public static int f(int n) {
    if (n < 0) throw new Exception("Nedovolená hodnota parametru");
    int p = 1;
    // checked throws OverflowException once the product exceeds int, so 12 works but 13 fails; 0
    // skips the loop and returns 1.
    for (int i = n; i > 0; i--) p = checked(i * p);
    return p;
  }
}

class Program {

  static void Main(string[] args) {
    Console.Write("Zadej nezáporné celé číslo: ");
    int n = VV.InInt();
    n = Faktoriál.f(n);
    Console.WriteLine("Jeho faktoriál je " + n);
  }
}
