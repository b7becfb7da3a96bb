/*
 * Forwards the program entry point and each console helper to ConsoleProgram, passing arguments
 * and results through unchanged, so all behavior lives there.
 */
namespace scala.xml.include.sax
{
public sealed class Main
{
	public static void main(string[] args)
	{
		ConsoleProgram.main(args);
	}
	public static string ReadLine()
	{
		return ConsoleProgram.ReadLine();
	}
	public static void PrintLine(string text)
	{
		ConsoleProgram.PrintLine(text);
	}

	public static Option RunOptional(Function0 action)
	{
		return ConsoleProgram.RunOptional(action);
	}
}
}
