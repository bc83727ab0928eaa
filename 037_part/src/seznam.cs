using System;

/// <summary>
/// Singly linked list node holding one string and a link to the next node, or null at the tail.
/// </summary>
class Prvek {
    private string data;
    private Prvek další;

    public Prvek(string _data) {
        this.NastavData(_data);
        další = null;
    }
    public string VraťData() {
        return data;
    }
    public void NastavData(string _data) {
        data = _data;
    }
    public Prvek VraťDalší() {
        return další;
    }
    public void NastavDalší(Prvek p) {
        další = p;
    }
}

class Seznam {
    private Prvek hlava;

    public Seznam() {
        hlava = null;
    }
    public void VložNaKonec(string co) {
        // An empty list gets its first node as head; otherwise b trails a so that, when a falls
        // off the end, b is the last node.
        if (hlava == null)
            hlava = new Prvek(co);
        else {
            Prvek a = hlava;
            Prvek b = null;
            for (; a != null; a = a.VraťDalší())
                b = a;
            b.NastavDalší(new Prvek(co));
        }
    }
    public void VložNaPočátek(string co) {
        // The old head is kept before replacing it, so the new node can point to it; on an empty
        // list it points to null.
        Prvek a = hlava;
        hlava = new Prvek(co);
        hlava.NastavDalší(a);
    }
    public void Vypiš() {
        for (Prvek a = hlava; a != null; a = a.VraťDalší())
            Console.Write(a.VraťData() + " ");
    }
    public Prvek Najdi(string co) {
        Prvek a = hlava;
        // String != compares by value; the result is the first match, or null if none.
        for (; a != null && a.VraťData() != co; a = a.VraťDalší()) { }
        return a;
    }
    /// <summary>
    /// Selection sort that swaps the stored strings, not the nodes, using culture-sensitive
    /// CompareTo; for example, the first pass swaps "ahoj" with "Nazdar" at the head.
    /// </summary>
    public void Seřaď() {
        Prvek a = hlava;
        Prvek b = null;
        Prvek c = null;
        if (a != null)
            for (; a.VraťDalší() != null; a = a.VraťDalší()) {
                b = a.VraťDalší();
                c = a;
                for (; b != null; b = b.VraťDalší())
                    if (b.VraťData().CompareTo(c.VraťData()) <= 0)
                        c = b;
                string t = c.VraťData();
                c.NastavData(a.VraťData());
                a.NastavData(t);
            }
    }
    public void Vyprázdni() {
        // Dropping the head leaves every node unreachable.
        hlava = null;
    }
}

class ListDemo {
    static void Main(string[] args) {
        Seznam s = new Seznam();
        s.VložNaKonec("Nazdar");
        s.VložNaKonec("lidi");
        s.VložNaKonec("ahoj");
        s.VložNaKonec("duh");
        s.VložNaKonec("číslo");
        s.VložNaKonec("žvýkat");
        s.VložNaKonec("zvykat");
        s.Seřaď();
        s.Vypiš();
    }
}
