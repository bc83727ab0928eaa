/*
 * Stores 0 through 9 in a list, then prints each preceded by a space.
 */
using System;
using System.Collections;

class SequenceWriter {
    private static void Main(string[] args) {
	int a = 0;
	while(a < 10)
	    al.Add(a++);
	foreach(int i in al) Console.Write(" " + i);
    }
    /// <summary>
    /// Initialized before Main first uses it.
    /// </summary>
    private static ArrayList al = new ArrayList();
}
