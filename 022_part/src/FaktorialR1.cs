/// <summary>
/// Prompts for a non-negative integer, reads it, and prints its factorial, which f computes by
/// repeated multiplication.
/// </summary>
internal class Výpočet 
{
  private static int f(int n)
  {	int a = 1;  
        // Multiplies a by n down to 2, so 0 and 1 give 1, and 4 gives 4*3*2=24.
        for (;n>1; n--)
           a *= n;
        return a;
  }

  private static void Main()  
  {
    System.Console.WriteLine("Zadej celé nezáporné číslo: ");
    int a = VV.InInt();
    System.Console.WriteLine("Faktoriál čísla {0} je {1}.", a, f(a));
    
  }
  
}//class
