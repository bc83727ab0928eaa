/*
 * Runs each numbered part as a whole program through Part and checks what it printed: the exact
 * text, a start, an end or a line inside it. Most tests call Part.Run, which invokes the part's
 * Main in this process with the given console input and arguments. The parts that write files run
 * through RunIn in a new folder from Part.NewFolder, so the test can read the files back. Window
 * parts are started under mono by Part.Mono and clicked by Part.ClickButton, and the test then
 * waits on the process to see whether it ended.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// One test a job of JOBS.md: the program started as a user starts it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Only the result line is compared, so the prompt printed before it may be any text.
    /// </summary>
    [Fact]
    public void P001FaktoriálZadanéhoČísla() =>
        Assert.Contains("Faktoriál čísla 5 je 120.", Part.Run("001_part", "5\n"));

    /// <summary>
    /// With no input the whole output must match, both lines and their newlines included.
    /// </summary>
    [Fact]
    public void P002CifernýSoučetAFaktoriál() =>
        Assert.Equal("5\n8128291617894825984\n", Part.Run("002_part"));

    /// <summary>
    /// EndsWith leaves the prompt free but fixes each intermediate line: 4, then 4·3 = 12, then
    /// 12·2 = 24, and the result line with its trailing space.
    /// </summary>
    [Fact]
    public void P003VypisujeMezisoučiny() =>
        Assert.EndsWith("n = 4\nn = 12\nn = 24\nJeho faktoriál je 24 \n", Part.Run("003_part", "4\n"));

    [Fact]
    public void P004ZapíšeAPřečteDataTxt()
    {
        // A new empty folder, so a data.txt left by an earlier run cannot stand in for the one
        // this run writes.
        string folder = Part.NewFolder();
        // Ten lines, the numbers 10000 through 10009, each ending in \n.
        string expected = string.Concat(Enumerable.Range(10000, 10).Select(i => i + "\n"));
        Assert.Equal(expected, Part.RunIn(folder, "004_part"));
        // The same text must be printed and also be left in data.txt inside the folder.
        Assert.Equal(expected, File.ReadAllText(Path.Combine(folder, "data.txt")));
    }

    /// <summary>
    /// Lets 005 print its first lines, then stops it at the next one.
    /// </summary>
    class FirstLines : StringWriter
    {
        /// <summary>
        /// Counts the parameterless WriteLine calls on this writer and starts at 0 for each new
        /// instance.
        /// </summary>
        int lines;
        public override void WriteLine()
        {
            base.WriteLine();
            // The newline is written before the throw, so the thirteenth line is complete in the
            // buffer when the exception unwinds out of the part's Main.
            if (++lines == 13) throw new OperationCanceledException();
        }
    }

    [Fact]
    public void P005NikdyNepotkáJedničku()
    {
        // Passed to Run as the output writer, so Capture prints into it and the text written
        // before the stop can still be read.
        var output = new FirstLines();
        // Run rethrows the inner exception of the reflection call, so the cancellation arrives
        // here as OperationCanceledException and is not wrapped.
        Assert.Throws<OperationCanceledException>(() => Part.Run("005_part", output: output));
        // The thirteen finished lines become indexes 0 to 12, and an empty element follows the
        // last \n.
        string[] lines = output.ToString().Split('\n');
        Assert.Equal(new[] { "0", "0.1", "0.2" }, lines.Take(3));
        // The values step by 0.1, yet index 10 prints as 0.9999999999999999 and not 1, and index
        // 11 only starts with 1.09999: the check fixes how double rounds.
        Assert.Equal("0.9999999999999999", lines[10]);
        Assert.StartsWith("1.09999", lines[11]);
    }

    /// <summary>
    /// 20! = 2432902008176640000 still fits in 64 bits; RuleTests checks that 21 is rejected.
    /// </summary>
    [Fact]
    public void P006FaktoriálUInt64() =>
        Assert.Contains("Faktoriál čísla 20 je 2432902008176640000.", Part.Run("006_part", "20\n"));

    [Fact]
    public void P007TřiŘádky() =>
        Assert.Equal("Žluťoučký kůň\npříšerně úpěl\nďábelské ódy.\n", Part.Run("007_part"));

    [Fact]
    public void P008DruháMocnina() =>
        Assert.Equal("Druhá mocnina čísla 12 je 144\n", Part.Run("008_part"));

    [Fact]
    public void P009VypíšeSouboryAPodadresáře()
    {
        // The folder gets one empty file and one subfolder; the expected output lists the file
        // first, then the subfolder, each as the full path built from the folder passed as the
        // only argument.
        string folder = Part.NewFolder();
        File.WriteAllText(Path.Combine(folder, "soubor.txt"), "");
        Directory.CreateDirectory(Path.Combine(folder, "podadresář"));
        string expected = Path.Combine(folder, "soubor.txt") + "\n" + Path.Combine(folder, "podadresář") + "\n";
        Assert.Equal(expected, Part.Run("009_part", args: new[] { folder }));
    }

    /// <summary>
    /// The expected sum keeps double's binary rounding, so 55.1 + 66.2 prints as
    /// 121.30000000000001.
    /// </summary>
    [Fact]
    public void P010Součet() =>
        Assert.Equal("Součet čísel 55.1 a 66.2 je 121.30000000000001\n", Part.Run("010_part"));

    /// <summary>
    /// 12 is the largest input accepted here (RuleTests shows 13 rejected), and 12! = 479001600.
    /// </summary>
    [Fact]
    public void P011VýpočetDoDvanácti() =>
        Assert.EndsWith("Faktoriál čísla 12 je 479001600.\nVýpočet proběhl bez problémů.\nNashledanou.\n", Part.Run("011_part", "12\n"));

    /// <summary>
    /// main makes Run invoke this class's Main instead of the entry point; the prompt ends without
    /// a newline, so the result follows on the same line.
    /// </summary>
    [Fact]
    public void P011ProgramFaktoriálF() =>
        Assert.Equal("Zadej nezáporné celé číslo: Jeho faktoriál je 120\n", Part.Run("011_part", "5\n", main: "Program"));

    /// <summary>
    /// 3! = 6 through the Main of the recursive class.
    /// </summary>
    [Fact]
    public void P011FaktoriálRekurzivně() =>
        Assert.EndsWith("Jeho faktoriál je 6\n", Part.Run("011_part", "3\n", main: "FaktoriálRekurzivně"));

    [Fact]
    public void P012ZapíšeAPřečteDataDta()
    {
        string folder = Part.NewFolder();
        Assert.Equal(string.Concat(Enumerable.Range(0, 10).Select(i => i + "\n")), Part.RunIn(folder, "012_part"));
        // Text '0\n' to '9\n' would take 20 bytes, so 40 bytes means 4 bytes for each of the ten
        // numbers.
        Assert.Equal(40, new FileInfo(Path.Combine(folder, "data.dta")).Length);
    }

    /// <summary>
    /// Lines keep the exact spelling the part prints, some with diacritics and some without; a
    /// shape that holds points prints its heading line and then each point.
    /// </summary>
    const string Obrázek013 =
        "Kreslim Bod, barva bílá, (5, 6)\n" +
        "Kreslim Usecku, barva modrá, krajní body:\n" +
        "Kreslim Bod, barva modrá, (1, 2)\n" +
        "Kreslim Bod, barva modrá, (3, 4)\n" +
        "Kreslím Kružnici, barva zelená, poloměr 10, střed: \n" +
        "Kreslim Bod, barva zelená, (8, 9)\n" +
        "Kreslim Bod, barva červená, (6, 9)\n" +
        "Kreslim krouzek\n";

    [Fact]
    public void P013NakreslíObrázek() => Assert.Equal(Obrázek013, Part.Run("013_part"));

    /// <summary>
    /// Numbers are read up to the end of input across line breaks, each printed on its own line.
    /// </summary>
    [Fact]
    public void P013TestČteČíslaDoKonce() =>
        Assert.Equal("1\n2\n3\n", Part.Run("013_part", "1 2\n3\n", main: "Test"));

    [Fact]
    public void P014PrvníZáporné() =>
        Assert.Equal("První záporné číslo v pole a má index 2\n", Part.Run("014_part"));

    [Fact]
    public void P015OknoPoKliknutíZůstane()
    {
        // The using disposes only the process handle, so the finally below has to kill the
        // process, whose window should still be open.
        using var program = Part.Mono("015_part");
        // xdotool matches the title as a regular expression; the ^ anchors it to the start of the
        // window name.
        Part.ClickButton("^Okno s");
        try
        {
            // Three seconds without an exit counts as the window staying open after the click.
            Assert.False(program.WaitForExit(3000));
        }
        finally
        {
            // Kill runs even when the assertion fails, so no window is left open for the later
            // tests.
            program.Kill();
        }
    }

    [Fact]
    public void P016Cenzura() => Assert.Equal("Toto je řetězec ", Part.Run("016_part"));

    [Fact]
    public void P017TlačítkoZavřeOkno()
    {
        using var program = Part.Mono("017_part");
        Part.ClickButton("^Okno s");
        // Here the click must end the process within ten seconds.
        Assert.True(program.WaitForExit(10000));
    }

    /// <summary>
    /// The arguments are the number and the target base: 255 = 15·16 + 15, which is FF.
    /// </summary>
    [Fact]
    public void P018PřevodDoŠestnáctkové() =>
        Assert.Equal("FF\n", Part.Run("018_part", args: new[] { "255", "16" }));

    /// <summary>
    /// Parts that share the factorial job; each gets 5 and must print the same result line.
    /// </summary>
    [Theory]
    [InlineData("019_part")]
    [InlineData("020_part")]
    [InlineData("022_part")]
    [InlineData("024_part")]
    [InlineData("025_part")]
    [InlineData("043_part")]
    public void FaktoriálZadanéhoČísla(string part) =>
        Assert.Contains("Faktoriál čísla 5 je 120.", Part.Run(part, "5\n"));

    /// <summary>
    /// These parts print nothing, so the whole output must be empty.
    /// </summary>
    [Theory]
    [InlineData("021_Prvni")]
    [InlineData("033_Prvni")]
    public void JmennéProstoryNicNevypíšou(string part) => Assert.Equal("", Part.Run(part));

    [Fact]
    public void P023KresleníPřesGrafickýObjekt() =>
        Assert.Equal(
            "Kreslím Bod, barva bílá, (5, 6)\n" +
            "Kreslím Úsečku, barva modrá, krajní body:\n" +
            "Kreslím Bod, barva modrá, (1, 2)\n" +
            "Kreslím Bod, barva modrá, (3, 4)\n" +
            "Kreslím Kružnici, barva zelená, poloměr 10, střed: \n" +
            "Kreslím Bod, barva zelená, (8, 9)\n" +
            "Kreslím Bod, barva červená, (6, 9)\n" +
            "Kreslím kroužek\n", Part.Run("023_part"));

    [Fact]
    public void P026TextVýchozíAZadaný() =>
        Assert.Equal("Jak tak na to koukám...\nNevím, koho budu volit.\nA do voleb na to asi nepřijdu.\n", Part.Run("026_part"));

    [Fact]
    public void P027SdílenýOdkaz() =>
        Assert.EndsWith("Kočka leze dírou\npes oknem\n", Part.Run("027_part"));

    [Fact]
    public void P028Dvojnásobek() => Assert.EndsWith("Jeho dvojnásobek je 42\n", Part.Run("028_part", "21\n"));

    [Fact]
    public void P029BodSeBarvouPřekreslí() =>
        Assert.Equal(
            "Kreslím bod, barva = 65280\nKreslím bod, barva = 16711680\nKreslím bod, barva = 1114112\n" +
            "Barva bodu a: 1114112\nBarva bodu b: 65280\nKreslím bod, barva = 65280\nBarva bodu a: 65280\n",
            Part.Run("029_part"));

    [Fact]
    public void P030StatickéPole() => Assert.Equal("0\n", Part.Run("030_part"));

    /// <summary>
    /// The input 0.000001 is the part's tolerance; Math.E.ToString() formats with the current
    /// culture, as the part's own output does.
    /// </summary>
    [Fact]
    public void P031ČísloE()
    {
        string[] lines = Part.Run("031_part", "0.000001\n").Split('\n');
        Assert.StartsWith("2.71828", lines[2]);
        Assert.Equal(Math.E.ToString(), lines[4]);
    }

    /// <summary>
    /// Both classes must print each distinct word from all lines once, sorted and followed by a
    /// space; blank lines are skipped and the repeated a shows once.
    /// </summary>
    [Theory]
    [InlineData("Program")]
    [InlineData("Pokus")]
    public void P032RůznáSlovaSeřazená(string main) =>
        Assert.Equal("a b c d z ", Part.Run("032_part", "b a c\n  a d \n\nz\n", main: main));

    [Fact]
    public void P034Přísloví() =>
        Assert.Equal("zadej malé celé číslo: Ranní ptáče dál doskáče\n", Part.Run("034_part", "1\n"));

    [Fact]
    public void P035ArrayList() => Assert.Equal(" 0 1 2 3 4 5 6 7 8 9", Part.Run("035_part"));

    [Fact]
    public void P036TlačítkoSkryjeDialog()
    {
        using var program = Part.Mono("036_part");
        // The title is OProg's Text; ClickButton's point 198, 217 falls inside the button, which
        // spans 118 to 278 across and 192 to 242 down.
        Part.ClickButton("^O programu");
        Assert.True(program.WaitForExit(10000));
    }

    /// <summary>
    /// An ordinal sort would put the capital N first and the accented words last, so this order
    /// needs a culture-aware comparison.
    /// </summary>
    [Fact]
    public void P037SeřazenýSeznam() =>
        Assert.Equal("ahoj číslo duh lidi Nazdar zvykat žvýkat ", Part.Run("037_part"));

    [Fact]
    public void P038VlastníSeznamSlov() =>
        Assert.Equal("a b c d z ", Part.Run("038_Analyza2", "b a c\n  a d \n\nz\n"));

    [Fact]
    public void P039Complex() =>
        Assert.Equal("(-5, 0)\nKreslím Bod, barva černá, (0, 1)\n(0, 1)\nKreslím Bod, barva černá, (1, 321)\n", Part.Run("039_part"));

    [Fact]
    public void P040OsmDam()
    {
        string[] lines = Part.Run("040_part").Split('\n');
        // Only the lines starting with ( are solutions; there must be 92 different ones.
        Assert.Equal(92, lines.Where(l => l.StartsWith("(")).Distinct().Count());
        Assert.Equal("(0, 4, 7, 5, 2, 6, 1, 3, )", lines[0]);
        // The 92 solution lines take indexes 0 to 91, so the count line is index 92.
        Assert.Equal("Úloha má celkem 92 řešení.", lines[92]);
    }

    /// <summary>
    /// Only the letters with diacritics from the input are expected on the last line, and ABC is
    /// dropped.
    /// </summary>
    [Fact]
    public void P041HáčkyAČárky() =>
        Assert.EndsWith("\nŽťčýůň\n", Part.Run("041_part", "Žluťoučký kůň ABC\n"));

    [Fact]
    public void P042Událost() => Assert.Equal("Někdo stiskl tlačítko Ano\n", Part.Run("042_part"));

    [Fact]
    public void P044Klonování() =>
        Assert.Equal(
            "Kreslim Usecku, barva modrá, krajní body:\nKreslim Bod, barva modrá, (1, 2)\nKreslim Bod, barva modrá, (3, 4)\n" +
            "Kreslim Usecku, barva modrá, krajní body:\nKreslim Bod, barva modrá, (12345, 2)\nKreslim Bod, barva modrá, (3, 4)\n" +
            "Kreslím Kružnici, barva zelená, poloměr 88, střed: \nKreslim Bod, barva zelená, (8, 9)\n" +
            "Kreslím Kružnici, barva zelená, poloměr 10, střed: \nKreslim Bod, barva zelená, (8, 9)\n",
            Part.Run("044_part"));

    /// <summary>
    /// The base is read first, then the number: 16 and 255 give FF.
    /// </summary>
    [Fact]
    public void P045PřevodSoustavy() => Assert.EndsWith("\nFF\n", Part.Run("045_part", "16\n255\n"));

    [Fact]
    public void P046HodnotouAOdkazem() =>
        Assert.Equal(
            "Hodnoty proměnných před prohozením: x = 55, y = 11\n" +
            "Hodnoty proměnných po prohození - swap: x = 55, y = 11\n" +
            "Hodnoty proměnných po prohození - swap1: x = 11, y = 55\n", Part.Run("046_PednPodleHodnotyOdkazvstupPodleH"));

    [Fact]
    public void P047UloženýObrázekSeNačte()
    {
        string folder = Part.NewFolder();
        using var program = Part.Mono("047_part", folder);
        // ReadToEnd runs before WaitForExit so that a full output pipe cannot block the process;
        // the heading splits the output into the created picture (0) and the loaded one (1).
        string[] output = program.StandardOutput.ReadToEnd().Split("Načtený obrázek:\n");
        program.WaitForExit();
        Assert.Equal(0, program.ExitCode);
        Assert.Contains("Kreslím kroužek\n", output[1]);
        // Equality means the picture read back prints exactly as it was created.
        Assert.Equal("Vytvořený obrázek:\n" + output[1], output[0]);
        // The file is written to the test's folder, which Mono uses as the working directory.
        Assert.True(File.Exists(Path.Combine(folder, "obrazek.obr")));
    }

    [Fact]
    public void P048RučněIForeach() =>
        Assert.Equal("Ahoj lidi jak se máte \nAhoj lidi jak se máte ", Part.Run("048_part"));

    /// <summary>
    /// Leading spaces are skipped and only the first word is printed.
    /// </summary>
    [Fact]
    public void P049DalšíSlovo() => Assert.Equal("slovo\n", Part.Run("049_part", "   slovo dalsi\n"));
}
