/*
 * Writes three fixed text lines to the console, in order, then ends.
 */
using System;

class ŽlutýKůň
{
    public static void Main()
    {
        Console.WriteLine("Žluťoučký kůň");
        Console.WriteLine("příšerně úpěl");
        Console.WriteLine("ďábelské ódy.");
    }
}
