/// <summary>
/// Holds one string and a link to the next node, so nodes chain into a singly linked list; a new
/// node has no successor.
/// </summary>
class Prvek
{
    string data;
    Prvek další;

    public Prvek(string _data)// konstruktor
    {
        NastavData(_data);
        další = null;
    }
    public string VraťData()
    {
        return data;
    }
    public void NastavData(string _data)
    {
        data = _data;
    }
    public Prvek VraťDalší()
    {
        return další;
    }
    public void NastavDalší(Prvek p)
    {
        další = p;
    }
}
