public class Konvertor {
    private static string ČÍSLICE = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private int základ;

    public Konvertor(int zákl) { 
        // The 36-character digit table caps the base, and base 1 would never reach zero by
        // division.
        if (zákl < 2)  throw new System.Exception("Základ menší než 2");
        if (zákl > 36) throw new System.Exception("Základ větší než 36");
        základ = zákl; 
    }
 
    public string konvertuj (int co) {
        System.Text.StringBuilder vysl = new System.Text.StringBuilder("");
        bool zaporne = false;
        
        // Zero needs its own return because the division loop would append no digit.
        if (co == 0) return "0";
        else {
            if (co < 0) {
                zaporne = true;
                co = - co;
            }
            
            // Místo iterace od stolejc použijeme postupné dělení
            // -int.MinValue stays negative, and so do its remainders: Abs gives their digits.
            for (; co != 0; co /=  základ)
                vysl.Append(ČÍSLICE[System.Math.Abs(co % základ)]);
            
            // Postupné dělení začíná od nejnižších stupňů, proto čísla reverzujeme:
            if (zaporne) vysl.Append("-");
            // Digits come out least significant first, so the minus sign is appended last and
            // lands in front after this in-place reversal, e.g. -10 in base 2 builds "0101-" and
            // becomes "-1010".
            for (int i = 0, j  = vysl.Length - 1; i < j; i++, j--) {
                char c = vysl[i];
                vysl[i] = vysl[j];
                vysl[j] = c;
            }
               
            return vysl.ToString();
        }
    }
}
