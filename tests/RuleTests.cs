/*
 * Checks the rules behind the jobs: rejected input, overflow, range checks and the classes of some
 * parts. Whole programs run through Part.Run as in JobTests. The extern aliases refer to the
 * assemblies of parts 039, 040, 044 and 049, so their types can be built and called directly and
 * same-named types such as VV and barvy stay apart. Tests that call a part's console code directly
 * wrap it in Part.Capture, which supplies the input and collects the output.
 */
extern alias p039;
extern alias p040;
extern alias p044;
extern alias p049;

using System;
using System.Collections;
using System.IO;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RuleTests
{
    [Theory]
    [InlineData("001_part", "-3\n", "Zadal jsi -3. Faktoriál záporného čísla není definován.")]
    [InlineData("006_part", "-1\n", "Špatně zadaný vstup\nFaktoriál -1 není definován")]
    [InlineData("006_part", "21\n", "Špatně zadaný vstup\nArithmetic operation")]
    [InlineData("006_part", "x\n", "Špatně zadaný vstup\nThe input string 'x'")]
    [InlineData("006_part", "", "Špatně zadaný vstup\nČtení za koncem souboru.")]
    [InlineData("011_part", "-1\n", "Faktoriál -1 není definován")]
    [InlineData("011_part", "13\n", "Špatně zadaný vstup\nPříliš velké číslo:13")]
    [InlineData("019_part", "-1\n", "Špatně zadaný vstup\n")]
    [InlineData("024_part", "-2\n", "Zadal jsi -2. Faktoriál záporného čísla není definován.")]
    [InlineData("025_part", "-1\n", "Špatně zadaný vstup\nFaktoriál -1 není definován")]
    [InlineData("025_part", "13\n", "Špatně zadaný vstup\nPříliš velké číslo:13")]
    [InlineData("043_part", "-1\n", "Špatně zadaný vstup\nFaktoriál -1 není definován")]
    [InlineData("043_part", "13\n", "Špatně zadaný vstup\nPříliš velké číslo:13")]
    [InlineData("043_part", "ab\n", "Vstup nepředstavuje celé číslo.\nNashledanou.\n")]
    public void FaktoriálOdmítneVstup(string part, string input, string message)
    {
        // Each message must appear and no result line may, so rejected input never prints a
        // factorial as well.
        string output = Part.Run(part, input);
        Assert.Contains(message, output);
        Assert.DoesNotContain("Faktoriál čísla", output);
    }

    [Fact]
    public void FaktoriálFHlídáZápornéAPřetečení()
    {
        // Assert.Throws needs the exact type Exception and not a subclass; Run rethrows the inner
        // exception, so the message is the one the part raised.
        Assert.Equal("Nedovolená hodnota parametru", Assert.Throws<Exception>(() => Part.Run("011_part", "-1\n", main: "Program")).Message);
        Assert.Throws<OverflowException>(() => Part.Run("011_part", "13\n", main: "Program"));
        Assert.Equal("Nedovolená hodnota parametru", Assert.Throws<Exception>(() => Part.Run("011_part", "-1\n", main: "FaktoriálRekurzivně")).Message);
        // In 001 the OverflowException for 34 is not caught and leaves Main.
        Assert.Throws<OverflowException>(() => Part.Run("001_part", "34\n"));
    }

    /// <summary>
    /// Blank and whitespace-only lines are skipped before 5; "4 x" prints 4 and stops at x;
    /// 99999999999 is above int's 2147483647. The 7 on the later line must never be read.
    /// </summary>
    [Theory]
    [InlineData("\n   \n5\n", "5\n", "5\n")]
    [InlineData("4 x\n7\n", "4\n", "\nTo není číslo, končím\n")]
    [InlineData("99999999999\n", "", "\nMoc velké číslo, končím\n")]
    public void VVPřeskočíPrázdnéŘádkyAOdmítneNečíslo(string input, string first, string last)
    {
        string output = Part.Run("013_part", input, main: "Test");
        Assert.StartsWith(first, output);
        Assert.EndsWith(last, output);
        Assert.DoesNotContain("7", output);
    }

    [Fact]
    public void VVSlovaČíslaZbytekŘádkuAKonec()
    {
        // Clears VV's saved line, so reading starts from this input and not from what an earlier
        // test left.
        Part.NewStart(typeof(p049::VV).Assembly);
        Part.Capture(() =>
        {
            // Traced on the input: "slovo", then 12, the empty line skipped, 2.5 as a double, the
            // rest of that line with its leading space; at the end Čti returns false and ČtiInt
            // throws.
            double d = 0;
            Assert.Equal("slovo", p049::VV.VraťDalšíSlovo());
            Assert.Equal(12, p049::VV.InInt());
            Assert.True(p049::VV.Čti(ref d));
            Assert.Equal(2.5, d);
            Assert.Equal(" zbytek řádku", p049::VV.ČtiString());
            Assert.False(p049::VV.Čti(ref d));
            Assert.Throws<p049::EOFException>(() => p049::VV.ČtiInt());
        }, "  slovo 12\n\n 2.5 zbytek řádku\n");
    }

    /// <summary>
    /// -10 in base 2 keeps its sign, since 1010 is 8 + 2; zero prints as a single 0.
    /// </summary>
    [Theory]
    [InlineData("-10", "2", "-1010\n")]
    [InlineData("0", "7", "0\n")]
    public void KonvertorZápornáANulováČísla(string number, string targetBase, string output) =>
        Assert.Equal(output, Part.Run("018_part", args: new[] { number, targetBase }));

    /// <summary>
    /// Bases outside 2 to 36 throw a plain Exception, with its own message for each side.
    /// </summary>
    [Theory]
    [InlineData("1", "Základ menší než 2")]
    [InlineData("37", "Základ větší než 36")]
    public void KonvertorHlídáZáklad(string targetBase, string message) =>
        Assert.Equal(message, Assert.Throws<Exception>(() => Part.Run("018_part", args: new[] { "10", targetBase })).Message);

    [Fact]
    public void PřevodBezParametrůVypíšePoužití() =>
        Assert.Equal("Použití:\nPřevod celé_číslo cílová_soustava\ncílová soustava musí být v rozmezí 2 - 36", Part.Run("018_part"));

    [Fact]
    public void VýpisAdresářeBezParametruVypíšeAktuální()
    {
        string folder = Part.NewFolder();
        File.WriteAllText(Path.Combine(folder, "soubor.txt"), "");
        // With no argument the current folder is listed, and each path starts with "." joined by
        // the platform's separator.
        Assert.Equal(Path.Combine(".", "soubor.txt") + "\n", Part.RunIn(folder, "009_part"));
    }

    [Theory]
    [InlineData("-1\n", "No dobře, dobře...")]
    [InlineData("3\n", "Nechval dne před večerem")]
    [InlineData("0\n", "Vrána k vráně sedá")]
    public void PřísloviPodleČísla(string input, string proverb) =>
        Assert.Equal("zadej malé celé číslo: " + proverb + "\n", Part.Run("034_part", input));

    [Fact]
    public void ComplexDělení()
    {
        // (1+2i)/(1+i) = (1+2i)(1−i)/2 = (3+i)/2 = 1.5 + 0.5i.
        var podíl = new p039::Complex(1, 2) / new p039::Complex(1, 1);
        Assert.Equal("(1.5, 0.5)", podíl.ToString());
    }

    [Fact]
    public void BodIndexMimoRozsah()
    {
        var bod = new p039::Point(1, 2, p039::barvy.černá);
        // Index 2 returns the second coordinate, 2; 0 and 3 are out of range, for reading and for
        // writing alike.
        Assert.Equal(2, bod[2]);
        Assert.Equal("Chyba v indexování Bodu", Assert.Throws<IndexOutOfRangeException>(() => bod[0]).Message);
        Assert.Throws<IndexOutOfRangeException>(() => bod[3] = 5);
    }

    [Fact]
    public void KlonKružniceMáVlastníStředANakreslenáSePřebarví()
    {
        var k = new p044::Kružnice(8, 9, 10, p044::barvy.zelená);
        var k2 = (p044::Kružnice)k.Clone();
        // Moving the original's centre must leave the clone's at 8, so the clone holds its own
        // centre point.
        k.Střed.X = 1;
        Assert.Equal(8, k2.Střed.X);
        string output = Part.Capture(() =>
        {
            k2.Nakresli();
            // Setting Barva after drawing draws again: the output ends with the circle in red,
            // while its centre point still prints in green.
            k2.Barva = p044::barvy.červená;
        });
        Assert.EndsWith("Kreslím Kružnici, barva červená, poloměr 10, střed: \nKreslim Bod, barva zelená, (8, 9)\n", output);
    }

    [Fact]
    public void SeznamEnumerátor()
    {
        // Loaded by name, because no alias refers to part 048.
        Type typ = System.Reflection.Assembly.Load("048_part").GetType("Seznam");
        var seznam = (IEnumerable)Activator.CreateInstance(typ);
        typ.GetMethod("VložNaKonec").Invoke(seznam, new object[] { "Ahoj" });
        typ.GetMethod("VložNaKonec").Invoke(seznam, new object[] { "lidi" });
        IEnumerator enumerátor = seznam.GetEnumerator();
        // Current throws before the first MoveNext; after two moves it holds the second item, and
        // once MoveNext returns false it throws again.
        Assert.Throws<InvalidOperationException>(() => enumerátor.Current);
        Assert.True(enumerátor.MoveNext());
        Assert.True(enumerátor.MoveNext());
        Assert.Equal("lidi", enumerátor.Current);
        Assert.False(enumerátor.MoveNext());
        Assert.Throws<InvalidOperationException>(() => enumerátor.Current);
        // A second pass starts again from the head.
        Assert.True(enumerátor.MoveNext());
        Assert.Equal("Ahoj", enumerátor.Current);
    }

    [Fact]
    public void NajdiVšechnaŘešeníNajde92()
    {
        var řešitel = new p040::Řešitel(8);
        string output = Part.Capture(řešitel.NajdiVšechnaŘešení);
        Assert.Equal(92, řešitel.PočetŘešení);
        // The count is checked both ways: PočetŘešení is 92, and the 92 printed lines are all
        // different.
        Assert.Equal(92, new System.Collections.Generic.HashSet<string>(output.Split('\n', StringSplitOptions.RemoveEmptyEntries)).Count);
    }
}
