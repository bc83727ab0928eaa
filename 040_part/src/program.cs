using System;

/// <summary>
/// Slouží k nalezení všech řešení problému n Dam na šachovnici NxN.
/// Řešení hledá prohledáváním s návratem, celkově v exponenciálním čase.
/// </summary>
public class Řešitel
{
    /// <summary>
    /// řešení je pole aktuálního řešení problému.
    /// </summary>
    private readonly int n;
    private int[] řešení;
    public bool NajdiDalšíŘešení(out int[] výsledek)
    {
        // The first call starts from an empty board. Later calls resume from the last column,
        // because řešení still holds the previous solution and moving its last queen onward gives
        // the next one.
        if (počet == 0) výsledek = Řeš(0); else výsledek=Řeš(n-1);
        if (výsledek != null) počet++;
        return (!(výsledek == null));
    }

    /// <summary>
    /// Najde všechna řešení problému a postupně je vypisuje.
    /// </summary>
    public void NajdiVšechnaŘešení() => NajdiŘešení(0);

    public int PočetŘešení => počet;

    /// <summary>
    /// Jedna dáma v aktuálním řešení je na souřadnici m na sloupci řešení[m]. Zda položením nové dámy k ~= m na m a k
    ///  je stále řešení n dam možné ověří tahle funkce.
    /// </summary>
    private bool Bezpečné(int k, int m)
    {
        if (m == 0) return true;
        bool bezpečné = true;
        for (int i=0; bezpečné && i<m; i++)
        {
            // Stejný řádek ani stejná úhlopříčka jako dáma ve sloupci m-i-1.
            bezpečné = (řešení[i] != k && řešení[m-i-1] != k-i-1 && řešení[m-i-1] != k+i+1);
            if (!bezpečné) return false;
        }        
        return true;
    }

    /// <summary>
    /// Konzolový výstup jednoho řešení.
    /// </summary>
    private void Výpis()
    {
        Console.Write("(");
        for (int i = 0; i < n; i++) Console.Write(řešení[i] + ", ");
        Console.WriteLine(")");
    }

    /// <summary>
    /// Najdi a vrať další souřadnici k aktuální dámy na sloupci m, aby 
    /// neohrožovala dámy v předchozích sloupcích aktuálního řešení.
    /// </summary>
    private int NajdiDalšíK(int k, int m)
    {
        // The pre-increment means row k itself is never tested again.
        while ((k = k + 1) < n)
            if (Bezpečné(k, m)) break;
        // vratí k<N pokud existuje další bezpečný pohyb, jinak vrátí k=N
        return k;
    }

    /// <summary>
    /// Najde další řešení, hledání pokračuje od sloupce m. Pokud další řešení není, vrátí null.
    /// </summary>
    private int[] Řeš(int m)
    {
        while (m > -1)
        {
            // řešení[m] is -1 for an empty column, so the search starts at row 0. Otherwise it
            // continues just after the queen's current row.
            int k = NajdiDalšíK(řešení[m], m);
            if (k < n)
            { // Dáma ve sloupci m se přesune na řádek k, pokračuje se dalším sloupcem
                řešení[m++] = k;
                // The returned array is the solver's own řešení, so the next search overwrites it.
                if (m == n) return řešení;
            }
            else
            { // pokud není, vracím se o krok zpět
                // Resetting to -1 makes NajdiDalšíK start again from row 0 when this column is
                // reached again.
                řešení[m--] = -1;
            }
        }
        // m reached -1 because every row in the first column has been tried, so no more solutions
        // exist.
        return null;
    }

    /// <summary>
    /// Rekurzivně najde všechna řešení od sloupce m a každé nalezené vypíše.
    /// </summary>
    private void NajdiŘešení(int m)
    {
        if (m == n)
        {   // Všechny sloupce jsou obsazené, našli jsme řešení
            Výpis();
            počet++;
        }
        else
        {   // Zkus ve sloupci m všechny řádky
            for (int i = 0; i < n; i++)
                if (Bezpečné(i, m))
                {
                    // i je bezpečná pozice
                    řešení[m] = i;
                    NajdiŘešení(m + 1);
                }
        }
        // Uvolni sloupec m před návratem.
        if (m < n)
            řešení[m] = -1;
    }

    private int počet = 0;

    public Řešitel(int n)
    {
        this.n = n;
        řešení = new int[n];
        for (int i = 0; i < n; i++) řešení[i] = -1;
    }
}

public class Program
{
    static public void Main()
    {
        int n = 8;
        Řešitel d = new Řešitel(n);
        int[] x = null;// výstupní pole
        while (d.NajdiDalšíŘešení(out x)) // hledá postupně další a další řešení
        {
            Console.Write("(");
            for (int i = 0; i < n; i++) Console.Write(x[i]+", ");
            Console.WriteLine(")");
        }
        // Only NajdiDalšíŘešení increased počet in this run, so it equals the number of rows
        // printed.
        Console.WriteLine("Úloha má celkem "+d.PočetŘešení+" řešení.");
    }
}
