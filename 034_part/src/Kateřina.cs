class Kateřina
{
    private string[] přísloví = {
        "Ranní ptáče dál doskáče",
        "Komu se nelení, tomu se zelení",
        "Nechval dne před večerem"
    };
    private string implicitníPřísloví = "Vrána k vráně sedá";
    private string omluva = "No dobře, dobře...";

    public void ŘekniPřísloví(int i)
    {
        // Only 1 to 3 index the array; -1 prints the apology, and any other value, including 0,
        // prints the default, so no input reaches outside the array.
        switch(i){
            case -1:
                System.Console.WriteLine(omluva);
                break;
            case 1:
            case 2:
            case 3:
                // Shifts the one-based choice to a zero-based index, so 3 reads přísloví[2].
                System.Console.WriteLine(přísloví[i - 1]);
                break;
            case 0:
            default:
                System.Console.WriteLine(implicitníPřísloví);
                break;
        }
    }
}
