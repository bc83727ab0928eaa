/*
 * Computes the factorial of the number Main gets, printing each partial product only while the
 * LADÍM symbol is defined.
 */
#define LADÍM

using System.Diagnostics;

public class Příklad {
    [Conditional("LADÍM")] public void Sleduj(int n) => System.Console.WriteLine("n = {0}", n);
    public int f(int n) {
        int a = 1;
        // For n=3: a becomes 3, then 6; if n is 1 or less, the loop is skipped and 1 is returned.
        for (; n > 1; Sleduj(a)) a *= n--;
        return a;
    }
}
public class Program {
    public static void Main() {
        var o = new Příklad();
        System.Console.WriteLine("Zadej prosím malé kladné celé číslo:");
        int n = VV.InInt();
        System.Console.WriteLine("Jeho faktoriál je {0} ", o.f(n));
    }
}
