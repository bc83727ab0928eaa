/*
 * Prints the static field, then sums both fields on a new instance.
 */
using System;
class Test
{
    int instanceValue;
    static int staticValue;

    int Sum()
    {
        return instanceValue + staticValue;
    }

    public static void Main()
    {
        // Unassigned, so prints zero.
        Console.WriteLine(staticValue);
        Test t = new Test();
        t.Sum();
    }
}
