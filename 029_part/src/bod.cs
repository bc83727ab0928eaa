/*
 * Each color assignment to a point, the constructor's included, prints a drawing message, and Main
 * traces those messages while recoloring points.
 */
using System;

public class Bod {
    private int x;
    private int y;
    private int barva;

    public Bod(int _barva, int _x, int _y) {
        x = _x;
        y = _y;
        // Going through the property rather than the field makes construction print once.
        this.Barva = _barva;
    }
	public int Barva {
        get { return this.barva; }
        set {
            this.barva = value;
            this.Zobraz();
        }
    }
	
	public void Zobraz() {
		Console.WriteLine("Kreslím bod, barva = " + this.barva);
	}
	
	public void ObarviPodleBodu(Bod x) {
	    // Reading the source's color prints nothing; only this point's setter prints.
	    Barva = x.Barva;
	}
}

public class Test {
    public static void Main() {
        Bod krajniBod = new Bod(0x00ff00,1,2);
        Bod normalniBod = new Bod(0xff0000,3,4);
		normalniBod.Barva = 0x110000;	// 0x110000 = 1114112 = RGB(17,0,0)		
		Console.WriteLine("Barva bodu a: " + normalniBod.Barva);
		Console.WriteLine("Barva bodu b: " + krajniBod.Barva);	
		normalniBod.ObarviPodleBodu(krajniBod);
		Console.WriteLine("Barva bodu a: " + normalniBod.Barva);	
    }
}
