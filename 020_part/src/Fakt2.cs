/// <summary>
/// Reads an integer, computes its factorial by repeated multiplication, and prints both numbers.
/// </summary>
internal class Výpočet{ 
 
 static int f(int n) { // works only for n >= 0 ! 
  int a = 1; 
  while (n > 1) a *= n--; 
  return a; 
 } 
 
 static void Main() { 
  System.Console.WriteLine("Zadej celé nezáporné číslo: "); 
  int a = VV.InInt();
  System.Console.WriteLine( 
   "Faktoriál čísla {0} je {1}.", a, f(a) 
  ); 
 } 
} 
