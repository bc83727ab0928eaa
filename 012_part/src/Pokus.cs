using System;
using System.IO;

class Pokus
{
	static public void VypišČísla()
	{
		FileStream výstup = new FileStream("data.dta", FileMode.Create);
		BinaryWriter zapisovač = new BinaryWriter(výstup);
		// Each int is written as four bytes, so values 0 through 9 give a 40-byte file.
		for ( int čítač = 0; čítač < 10; čítač++ )
			zapisovač.Write(čítač);
		zapisovač.Close();
	}

	static public void PřečtiAVypiš()
	{
		FileStream vstup = new FileStream("data.dta", FileMode.Open);

		BinaryReader čtečka = new BinaryReader(vstup);
		try
		{
			// The loop ends only when ReadInt32 reaches end of file and throws
			// EndOfStreamException, which is caught below.
			while ( true )
			{
				int číslo = čtečka.ReadInt32();
				Console.WriteLine(číslo);
			}
		}
		catch (EndOfStreamException)
		{ }
		čtečka.Close();
	}

	static private void Main(string[] args)
	{
		try
		{
			// Writing must come first, because FileMode.Open needs the file to exist.
			Pokus.VypišČísla();
			Pokus.PřečtiAVypiš();
		}
		catch (IOException)
		{
			Console.WriteLine("Něco je špatně.");
		}
	}
}
