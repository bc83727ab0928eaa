/*
 * Prints a prompt, takes an int from VV.InInt, then prints double it.
 */
using System;

class Test
{
    static void Main()
    {
        System.Console.WriteLine("zadej číslo: ");
        int a = VV.InInt();
        // Parentheses make 2*a compute before string concatenation.
        Console.WriteLine("Jeho dvojnásobek je " + (2*a));
    }
}
