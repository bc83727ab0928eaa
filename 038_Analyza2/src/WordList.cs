/*
 * Singly linked list of words reached from hlava, with insertion at either end, linear search,
 * printing and an in-place sort; Slovník uses head insertion, Find and the sort.
 */
using System;

namespace Analyza2
{
    class WordList
    {
        private Prvek hlava;

        public WordList() => hlava = null;

        /// <summary>
        /// Walks to the tail on each call, so appending costs time proportional to the list length.
        /// </summary>
        public void VložNaKonec(string co)
        {
            if (hlava == null)
                hlava = new Prvek(co);
            else
            {
                Prvek aktuální, poslední;
                aktuální = hlava;
                poslední = null;
                while (aktuální != null)
                {
                    poslední = aktuální;
                    aktuální = aktuální.VraťDalší();
                }
                poslední.NastavDalší(new Prvek(co));
            }
        }

        public void VložNaPočátek(string co)
        {
            Prvek aktuální = hlava;
            hlava = new Prvek(co);
            hlava.NastavDalší(aktuální);
        }

        public void Vypiš()
        {
            Prvek aktuální = hlava;
            while (aktuální != null)
            {
                Console.Write(aktuální.VraťData() + " ");
                aktuální = aktuální.VraťDalší();
            }
        }

        /// <summary>
        /// Returns the first node whose text equals co ordinally, or null when it is absent or the
        /// list is empty.
        /// </summary>
        public Prvek Find(string co)
        {
            Prvek aktuální = hlava;
            while (aktuální != null && aktuální.VraťData() != co)
                aktuální = aktuální.VraťDalší();
            return aktuální;
        }

        /// <summary>
        /// Selection sort by culture-sensitive CompareTo that swaps strings between nodes rather
        /// than relinking them, so hlava stays the same node; c,a,b becomes a,b,c in two passes.
        /// </summary>
        public void Seřaď()
        {
            Prvek aktuální = hlava;
            Prvek po;
            Prvek minimum;
            if (aktuální != null)
                while (aktuální.VraťDalší() != null)
                {
                    po = aktuální.VraťDalší();
                    minimum = aktuální;
                    while (po != null)
                    {
                        if (po.VraťData().CompareTo(minimum.VraťData()) <= 0) minimum = po;
                        po = po.VraťDalší();
                    }
                    string s = minimum.VraťData();
                    minimum.NastavData(aktuální.VraťData());
                    aktuální.NastavData(s);
                    aktuální = aktuální.VraťDalší();
                }
        }

        /// <summary>
        /// Unlinks all nodes at once by dropping the head reference.
        /// </summary>
        public void Vyprázdni() => hlava = null;
    }
}
