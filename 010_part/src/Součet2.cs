/*
 * Prints two fixed doubles and their sum as one formatted console line.
 */
using System;

class Součet
{
    static void Main()
    {
        double a = 55.1;
        double b = 66.2;
        Console.WriteLine("Součet čísel {0} a {1} je {2}", a, b, a + b);
    }
}
