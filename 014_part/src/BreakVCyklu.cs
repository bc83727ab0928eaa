class BreakVCyklu 
{
	static int NajdiPrvníZáporné( int[] a ) {
		int i = 0;
		while( i < a.Length ) {
			// Break keeps i at the first negative element; with none, the loop ends with i equal
			// to a.Length.
			if( a[i] < 0 ) break;
			i = i + 1;
		}
		if( i == a.Length ) return -1;
		else                return i;
	}
	static void Main() {
		int[] a = { 1, 2, -9, 4, 7, -9 };
		// Prints index 2, for the first -9.
		System.Console.WriteLine( "První záporné číslo v pole a má index " + NajdiPrvníZáporné( a ) );
	}
}
