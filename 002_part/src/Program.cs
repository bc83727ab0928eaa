/*
 * Computes an int's factorial and digit sum; a subclass hides the factorial behind a sign and
 * overflow check, and Main shows which version runs.
 */
using System;

public class Číslo
{
    protected int číslo;

    public Číslo(int n) => číslo = n;
    
    public long Faktoriál() {
        long f = 1;
        for (int i = 2; i <= číslo; i++)
            f *= i;
        return f;
    }
    public long CifernýSoučet() {
        long součet = 0;
        // Math.Abs lets negative input work: 23 or -23 gives 3 + 2 = 5.
        for (int c = Math.Abs(číslo); c != 0; c /= 10)
            součet += c % 10;
        return součet;
    }
}

public class LepšíČíslo : Číslo
{
    public LepšíČíslo(int n)
        : base(n)
    {}

    public new long Faktoriál() 
    {
        if (číslo < 0)
            throw new Exception("Faktoriál není definován");
        
        long f = 1;
        // From 21 on the product no longer fits in a long, so this block throws OverflowException.
        checked
        {
            for (int i = 2; i <= číslo; i++)
                f *= i;
        }
        return f;
    }
}

class Program
{
    static void Main(string[] args)
    {
        LepšíČíslo lepším = new LepšíČíslo(23);
        Číslo lepším2 = new LepšíČíslo(23);

        Console.WriteLine(lepším.CifernýSoučet());
        // Faktoriál is hidden with new, not overridden, so this Číslo-typed variable runs the
        // unchecked base loop.
        Console.WriteLine(lepším2.Faktoriál());
    }
}
