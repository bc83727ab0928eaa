class FaktoriálRekurzivně {
  /// <summary>
  /// Recursion depth equals n; negative input is refused, as it would never reach zero.
  /// </summary>
  public static int f( int n ) {
    if (n < 0) throw new System.Exception("Nedovolená hodnota parametru");
    if (n == 0) return 1;
    else return n * f(n-1);
  }

  public static void Main() {
    System.Console.Write("Zadej malé neázporné celé číslo: ");
    int a = VV.InInt();
    System.Console.WriteLine("Jeho faktoriál je " + f(a));
  }
}
