using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

// The parts share the console, the current folder and VV's state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the parts as a user does: a net10 part's Main in this process, with typed input and
/// arguments; a net48 part under mono.
/// </summary>
static class Part
{
    /// <summary>
    /// Runs the part's entry point, or the Main of the class named, and returns what it printed.
    /// </summary>
    public static string Run(string part, string input = "", string[] args = null, string main = null, TextWriter output = null)
    {
        Assembly assembly = Assembly.Load(part);
        NewStart(assembly);
        MethodInfo entry = main == null ? assembly.EntryPoint
            : assembly.GetType(main).GetMethod("Main", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
        return Capture(() =>
        {
            try
            {
                entry.Invoke(null, entry.GetParameters().Length == 0 ? null : new object[] { args ?? new string[0] });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }, input, output);
    }

    /// <summary>
    /// Runs the code with the input given on the console and returns what it printed.
    /// </summary>
    public static string Capture(Action code, string input = "", TextWriter output = null)
    {
        TextWriter stdout = Console.Out;
        output ??= new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            code();
        }
        finally
        {
            Console.SetOut(stdout);
        }
        return output.ToString();
    }

    /// <summary>
    /// As at a new start of the program, VV reads its input from the first line again.
    /// </summary>
    public static void NewStart(Assembly assembly) =>
        assembly.GetType("VV")?.GetField("řádek", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

    /// <summary>
    /// Runs Run in a new empty folder, for the parts that write files into the current one.
    /// </summary>
    public static string RunIn(string folder, string part)
    {
        string current = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(folder);
        try
        {
            return Run(part);
        }
        finally
        {
            Directory.SetCurrentDirectory(current);
        }
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Starts a net48 part's exe under mono, in the folder given.
    /// </summary>
    public static Process Mono(string part, string folder = null)
    {
        var start = new ProcessStartInfo("mono", Path.Combine(AppContext.BaseDirectory, part + ".exe"))
        {
            RedirectStandardOutput = true,
            WorkingDirectory = folder ?? AppContext.BaseDirectory,
        };
        start.Environment["LANG"] = "C.UTF-8";
        return Process.Start(start);
    }

    /// <summary>
    /// Waits for the window whose title matches, then clicks the middle of its button.
    /// </summary>
    public static void ClickButton(string title)
    {
        string window = Xdotool("search --sync --onlyvisible --name \"" + title + "\"").Split('\n')[0];
        // The window may show before its button takes clicks.
        System.Threading.Thread.Sleep(1000);
        Xdotool("mousemove --window " + window + " 198 217 click 1");
    }

    static string Xdotool(string arguments)
    {
        using var xdotool = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + arguments) { RedirectStandardOutput = true });
        string output = xdotool.StandardOutput.ReadToEnd();
        xdotool.WaitForExit();
        return output;
    }
}
