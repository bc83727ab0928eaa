/*
 * Node of a singly linked list of strings: holds one word and a reference to the next node, null
 * at the tail.
 */
namespace Analyza2
{
    class Prvek
    {
        private string data;

        private Prvek další;

        public Prvek(string _data)
        {
            NastavData(_data);
            další = null;
        }

        public string VraťData() => data;

        public void NastavData(string _data) => data = _data;

        public Prvek VraťDalší() => další;

        public void NastavDalší(Prvek p) => další = p;
    }
}
