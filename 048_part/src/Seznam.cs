using System;
using System.Collections;
class Seznam : IEnumerable
{
    Prvek hlava;
    int počet = 0;

    public int Počet { get { return počet; } }

    public Seznam()// konstruktor
    {
        hlava = null;
    }

    public void VložNaKonec(string co)
    { //vždy se najde poslední, a na ten se napojí nový, počitadlo se aktualizuje
        if (hlava == null)
        {
            hlava = new Prvek(co);

        }
        else
        {
            // Walks to the last node each time, so appending costs time in proportion to the
            // length.
            Prvek posledni = hlava;
            Prvek predPosledni = null;
            while (posledni != null)
            {
                predPosledni = posledni;
                posledni = posledni.VraťDalší();
            }
            // predPosledni is never null here, since the list has at least one node.
            predPosledni.NastavDalší(new Prvek(co));

        }
        počet++;
    }
    public void VložNaPočátek(string co)
    {//zkopíruje se odkaz na aktuální hlavu, ta se nahradí novým prvkem, na ten se napojí odkaz na starou hlavu a aktualizuje se počítadlo 
        Prvek p = hlava;
        hlava = new Prvek(co);
        hlava.NastavDalší(p);
        počet++;
    }
    public void Vypiš()
    {//vypíše se prvek, potom se přejde na další
        Prvek a = hlava;
        while (a != null)
        {
            Console.Write(a.VraťData() + " ");
            a = a.VraťDalší();
        }
    }
    public Prvek Najdi(string co)
    {
        Prvek aktualni = hlava;
        while (aktualni != null)
        {
            // Uses string equality, so the first exact, case-sensitive match wins; null means not
            // found.
            if (aktualni.VraťData() != co) aktualni = aktualni.VraťDalší();
            else break;
        }
        return aktualni;
    }
    public void Seřaď()
    {
        Prvek aktualni = hlava;
        Prvek porovnavan = null;
        Prvek cilovy = null;
        if (aktualni == null) return;
        // Selection sort that swaps data, not links, so nodes keep their place and outside
        // references see new text.
        while (aktualni.VraťDalší() != null)//probíhá řazení výběrem, tedy ve zbytku seznamu se vyhledá nejmenší prvek, který se vymění s aktuálním
        {
            porovnavan = aktualni.VraťDalší();
            cilovy = aktualni;
            while (porovnavan != null)
            {
                // Because of <= a later equal value replaces the target, so ties end up swapped.
                if (porovnavan.VraťData().CompareTo(cilovy.VraťData()) <= 0) cilovy = porovnavan;
                porovnavan = porovnavan.VraťDalší();
            }
            string cil = cilovy.VraťData();
            cilovy.NastavData(aktualni.VraťData());
            aktualni.NastavData(cil);
            aktualni = aktualni.VraťDalší();
        }
    }
    /// <summary>
    /// Only drops the head; nodes stay linked to each other until nothing refers to them.
    /// </summary>
    public void Vyprázdni()// nafackuj hlavě null
    {
        hlava = null;
        počet = 0;
    }

    public virtual IEnumerator GetEnumerator()
    { return new Enumerátor(this); }

    class Enumerátor : IEnumerator
    {
        private Seznam seznam;
        private Prvek aktuální = null;

        internal Enumerátor(Seznam s)
        {
            seznam = s;
        }

        public bool MoveNext()
        {
            // A null current means before the start, so after the end MoveNext starts over from
            // the head.
            if (aktuální == null) aktuální = seznam.hlava;
            else aktuální = aktuální.VraťDalší();
            return aktuální != null;
        }

        public void Reset()
        {
            aktuální = null;
        }

        public object Current
        {
            get
            {
                // Before the first MoveNext or after the last one there is no current item.
                if (aktuální == null) throw new InvalidOperationException();
                else return aktuální.VraťData();
            }
        }


    }
}
