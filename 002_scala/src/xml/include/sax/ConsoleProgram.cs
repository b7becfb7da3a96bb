using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using scala.runtime;

namespace scala.xml.include.sax
{
/// <summary>
/// Prints each named XML document with its XInclude elements replaced by what they point to.
/// </summary>
public static class ConsoleProgram
{
	private const string xincludeNamespace = "http://www.w3.org/2001/XInclude";

	/// <summary>
	/// Each argument names a file; with none, the names are read from standard input, one a line.
	/// A file that fails gets one error line, and the next file is still processed.
	/// </summary>
	public static void main(string[] args)
	{
		foreach (string name in args.Length > 0 ? args : Enumerable.Repeat(0, int.MaxValue).Select(i => ReadLine()).TakeWhile(line => line != null))
		{
			RunOptional(new AnonymousFunction0(() => process(name)));
		}
	}

	public static string ReadLine()
	{
		return Console.ReadLine();
	}

	public static void PrintLine(string text)
	{
		Console.WriteLine(text);
	}

	public static Option RunOptional(Function0 action)
	{
		try
		{
			return new Some(action.apply());
		}
		catch (Exception)
		{
			return OptionNone.EmptyOption;
		}
	}

	/// <summary>
	/// Prints the resolved document, or an error line (whose message carries the line where an
	/// XML parser knows it) before the failure goes on to the caller.
	/// </summary>
	private static object process(string name)
	{
		try
		{
			PrintLine(load(name).OuterXml);
			return BoxedUnit.UNIT;
		}
		catch (Exception e)
		{
			PrintLine("error: " + name + ": " + e.Message);
			throw;
		}
	}

	/// <summary>
	/// Parses a document and resolves its includes, and the includes of what they bring in.
	/// </summary>
	private static XmlDocument load(string path)
	{
		XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
		using (XmlReader reader = XmlReader.Create(path, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
		{
			doc.Load(reader);
		}
		XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
		ns.AddNamespace("xi", xincludeNamespace);
		foreach (XmlElement include in doc.SelectNodes("//xi:include", ns).Cast<XmlElement>().ToList())
		{
			string target = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), include.GetAttribute("href"));
			XmlNode replacement = include.GetAttribute("parse") == "text"
				? doc.CreateTextNode(readText(target, include.GetAttribute("encoding")))
				: doc.ImportNode(load(target).DocumentElement, true);
			include.ParentNode.ReplaceChild(replacement, include);
		}
		return doc;
	}

	/// <summary>
	/// Reads a file as text in the named encoding, else in the one its first bytes tell.
	/// </summary>
	private static string readText(string path, string encoding)
	{
		byte[] bytes = File.ReadAllBytes(path);
		if (encoding == "") encoding = EncodingHeuristics.readEncodingFromStream(new java.io.ByteArrayInputStream(bytes));
		using (StreamReader reader = new StreamReader(new MemoryStream(bytes), Encoding.GetEncoding(encoding)))
		{
			return reader.ReadToEnd();
		}
	}
}
}
