public enum barvy { červená, zelená, modrá, bílá};
class Program
{
    public static void Main()
    {
        Úsečka u = new Úsečka(1, 2, 3, 4, barvy.modrá);
        Kružnice k = new Kružnice(8, 9, 10, barvy.zelená);
        Úsečka u2 = (Úsečka)u.Clone();
        // Only u2 shows X = 12345; u keeps (1, 2), because the endpoints were cloned.
        u2.A.X = 12345;
        u.Nakresli();
        u2.Nakresli();
        
        Kružnice k2 = (Kružnice)k.Clone();
        // Radius 88 applies to k2 only; k still prints 10. Each has its own centre at (8, 9).
        k2.R = 88;
        k2.Nakresli();
        k.Nakresli();
    }
}
