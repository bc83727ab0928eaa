public class Test {
    public static void Main() {
    // Passed by ref, so each successful call can update b before it is printed.
    int b=0;
   // The loop runs until the call returns false or throws one of the exceptions caught below,
   // which ends the program.
   try {
    while (VV.Čti(ref b)) System.Console.WriteLine(b);
    }
    catch (System.FormatException a) {
    	System.Console.WriteLine(a.Message + "\nTo není číslo, končím");
    }
    catch (System.OverflowException c) {
    	System.Console.WriteLine(c.Message + "\nMoc velké číslo, končím");
    }
    }
}
