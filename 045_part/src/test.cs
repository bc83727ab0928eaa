/*
 * Asks for a target base and a number, then prints that number written in the base.
 */
using System;

class Test {
    static void Main() {
        Console.WriteLine("Zadej základ cílové soustavy (2 - 36): ");
        int zákl = VV.InInt();
        // A base outside 2 to 36 throws here, before the number is asked for.
        Konvertor k = new Konvertor(zákl);
        Console.WriteLine("Zadej číslo, které do ní chceš převést: ");
        int číslo = VV.InInt();
        Console.WriteLine(k.konvertuj(číslo));
    }
}
