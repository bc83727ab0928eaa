/*
 * Builds a list by appending five words at its end, then prints them in insertion order twice:
 * once by driving the enumerator by hand, once with foreach.
 */
using System;
using System.Collections;

public class Test
{
    public static void Main()
    {
        // Print the collection content
        Seznam co = new Seznam();
        co.VložNaKonec("Ahoj");
        co.VložNaKonec("lidi");
        co.VložNaKonec("jak");
        co.VložNaKonec("se");
        co.VložNaKonec("máte");
        IEnumerator enumerator = co.GetEnumerator();
        // MoveNext must run before Current, which throws while no node is current.
        while (enumerator.MoveNext())
            Console.Write((string)enumerator.Current + " ");
        Console.WriteLine();

        // Print names in foreach loop
        foreach (string str in co)
            Console.Write(str + " ");
    }
}
