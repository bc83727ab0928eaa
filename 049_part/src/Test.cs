/*
 * Prints the string returned by VV.VraťDalšíSlovo to the console, once per run.
 */
using System;

class Test
{
    public static void Main()
    {
        string slovo = VV.VraťDalšíSlovo();
        Console.WriteLine(slovo);
    }
}
