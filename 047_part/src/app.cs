/*
 * Builds a list of shapes, prints each to the console, writes the list to a file with
 * BinaryFormatter and reads it back into a fresh Obrázek to print again. Each shape derives from
 * GrafickýObjekt and overrides Nakresli; Úsečka and Kružnice hold Bod instances and print them
 * after their own line. Reading goes through PovolenéTypy. Ulož must run before Načti, which opens
 * the file with FileMode.Open.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public enum barvy { červená, zelená, modrá, bílá };

[Serializable]
public class GrafickýObjekt {
    protected barvy barva;

    public virtual barvy Barva {
        get {
            return barva;
        }
        // Once the object has been printed, a new color prints it again at once; before that only
        // the field changes.
        set {
            this.barva = value;
            if (nakreslen) this.Nakresli();
        }
    }

    /// <summary>
    /// This is an ordinary serialized field, so objects read back by Načti keep the value they had
    /// when saved.
    /// </summary>
    protected bool nakreslen = false;

    /// <summary>
    /// The setter runs here, but field initializers have already set nakreslen to false, so
    /// construction never prints.
    /// </summary>
    public GrafickýObjekt(barvy _barva) {
        this.Barva = _barva;
    }

    public GrafickýObjekt() : this(barvy.bílá) { }

    public virtual void Nakresli() {
        nakreslen = true;
        Console.WriteLine("GrafickýObjekt, barva " + this.Barva);
    }
}

[Serializable]
public class Bod : GrafickýObjekt {
    private int x, y;

    public int X {
        get {
            return x;
        }
        set {
            x = value;
        }
    }

    public int Y {
        get {
            return y;
        }
        set {
            y = value;
        }
    }

    public override void Nakresli() {
        nakreslen = true;
        Console.WriteLine("Kreslím Bod, barva " + this.Barva + ", (" + this.X + ", " + this.Y + ")");
    }

    public Bod(int _x, int _y, barvy _barva) : base(_barva) {
        this.X = _x;
        this.Y = _y;
    }
}

[Serializable]
public class ZakroužkovanýBod : Bod {
    public ZakroužkovanýBod(int _x, int _y, barvy _barva) : base(_x, _y, _barva) { }

    void NakresliKroužek() {
        Console.WriteLine("Kreslím kroužek");
    }
    public override void Nakresli() {
        base.Nakresli();
        this.NakresliKroužek();
    }
}

[Serializable]
public class Úsečka : GrafickýObjekt {
    protected Bod a, b;

    public Bod A {
        get {
            return a;
        }
        set {
            a = value;
        }
    }

    public Bod B {
        get {
            return b;
        }
        set {
            b = value;
        }
    }

    public override void Nakresli() {
        Console.WriteLine("Kreslím Úsečku, barva " + this.Barva + ", krajní body:");
        this.A.Nakresli();
        this.B.Nakresli();
    }

    /// <summary>
    /// Each endpoint is its own Bod with the line's color, e.g. (1, 2, 3, 4, modrá) gives A = (1,
    /// 2) and B = (3, 4), both modrá; setting the line's Barva later leaves them unchanged.
    /// </summary>
    public Úsečka(int _x1, int _y1, int _x2, int _y2, barvy _barva) : base(_barva) {
        A = new Bod(_x1, _y1, _barva);
        B = new Bod(_x2, _y2, _barva);
    }
}

[Serializable]
public class Kružnice : GrafickýObjekt {
    protected Bod střed;
    protected int r;
    public int R {
        get {
            return r;
        }
        set {
            r = value;
        }
    }

    public Bod Střed {
        get {
            return střed;
        }
        set {
            střed = value;
        }
    }

    public override void Nakresli() {
        Console.WriteLine("Kreslím Kružnici, barva " + this.Barva + ", poloměr " + this.R + ", střed: ");
        this.Střed.Nakresli();
    }

    public Kružnice(int _x, int _y, int _r, barvy _barva) : base(_barva) {
        Střed = new Bod(_x, _y, _barva);
        R = _r;
    }
}

/// <summary>
/// Lets through only barvy, GrafickýObjekt and its subclasses from this assembly, plus ArrayList
/// and object[] from ArrayList's assembly; any other type name ends deserialization with an
/// exception.
/// </summary>
sealed class PovolenéTypy : SerializationBinder {
    public override Type BindToType(string assemblyName, string typeName) {
        // Assembly full names include the version, so a stream naming another version of this
        // assembly is rejected.
        if (assemblyName == typeof(Obrázek).Assembly.FullName) {
            Type t = typeof(Obrázek).Assembly.GetType(typeName, false);
            if (t != null && (t == typeof(barvy) || typeof(GrafickýObjekt).IsAssignableFrom(t)))
                return t;
        } else if (assemblyName == typeof(ArrayList).Assembly.FullName) {
            if (typeName == typeof(ArrayList).FullName) return typeof(ArrayList);
            if (typeName == typeof(object[]).FullName) return typeof(object[]);
        }
        throw new SerializationException("Nepovolený typ: " + typeName);
    }
}

[Serializable]
public class Obrázek {
    ArrayList obr = new ArrayList();

    public void Přidej(GrafickýObjekt go) {
        this.obr.Add(go);
    }

    public void Nakresli() {
        foreach (GrafickýObjekt go in this.obr) go.Nakresli();
    }

    public void Ulož(string soubor) {
        FileStream f = File.Create(soubor);
        BinaryFormatter bf = new BinaryFormatter();

        // Only the list is written, not the Obrázek, so Načti expects an ArrayList at the root.
        bf.Serialize(f, this.obr);
        f.Close();
    }

    public void Načti(string soubor) {
        FileStream f = File.Open(soubor, FileMode.Open);
        BinaryFormatter bf = new BinaryFormatter();
        bf.Binder = new PovolenéTypy();
        try {
            // On an exception obr keeps its old list, and the finally block still closes the file.
            this.obr = (ArrayList)bf.Deserialize(f);
        } finally {
            f.Close();
        }
    }
}

class Program {
    static Obrázek Kresba = new Obrázek();

    public static void VytvořObrázek() {
        Kresba.Přidej(new Bod(5, 6, barvy.bílá));
        Kresba.Přidej(new Úsečka(1, 2, 3, 4, barvy.modrá));
        Kresba.Přidej(new Kružnice(8, 9, 10, barvy.zelená));
        Kresba.Přidej(new ZakroužkovanýBod(6, 9, barvy.červená));
    }

    public static void Main() {
        string soubor = "obrazek.obr";

        VytvořObrázek();
        Console.WriteLine("Vytvořený obrázek:");
        Kresba.Nakresli();
        Kresba.Ulož(soubor);

        // Starting from an empty Obrázek means the second printout comes only from the file.
        Kresba = new Obrázek();
        Kresba.Načti(soubor);
        Console.WriteLine("Načtený obrázek:");
        Kresba.Nakresli();
    }
}
