// 11.3
// Výpočet hodnoty eulerova čísla (exponenciální funkce) se zadanou přesností.

class Euler
{
    public static double Vypočítej(double přesnost)
    {
        // Starts at 1 + 1, the first two terms 1/0! and 1/1!, so the loop begins at 1/2!.
        double sigma = 2;
        double suma = 1;
        int n = 2;
        do
        {
            // Each term is the previous one divided by n, giving 1/n! without factorials.
            suma /= n++;
            sigma += suma;
        } while (suma > přesnost && suma > 0);

        return sigma;
    }
}
