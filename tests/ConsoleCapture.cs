using System;
using System.IO;

/// <summary>
/// Runs an action with standard output (and, where given, standard input) redirected, and returns
/// what it printed. Tests that touch the console share one collection so they never overlap.
/// </summary>
public static class ConsoleCapture
{
    public static string Run(Action action, string input = null)
    {
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        if (input != null) Console.SetIn(new StringReader(input));
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        return output.ToString().Replace("\r\n", "\n");
    }
}
