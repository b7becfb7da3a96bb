using System.Text;
using System.Text.RegularExpressions;

namespace scala.xml.include.sax
{
/// <summary>
/// Tells the character encoding of an XML document from its first bytes, and leaves the stream
/// where it found it.
/// </summary>
public static class EncodingDetector
{
	/// <summary>the most bytes read in looking for the declaration's end</summary>
	private const int declarationLimit = 1024;

	public static string readEncodingFromStream(java.io.InputStream @in)
	{
		@in.mark(declarationLimit);
		int b0 = @in.read(), b1 = @in.read(), b2 = @in.read(), b3 = @in.read();
		uint first4 = (uint) ((b0 & 0xFF) << 24 | (b1 & 0xFF) << 16 | (b2 & 0xFF) << 8 | (b3 & 0xFF));
		string encoding = (first4, first4 >> 16, first4 >> 8) switch
		{
			(0x0000FEFF, _, _) or (0x0000003C, _, _) => "UTF-32BE",
			(0xFFFE0000, _, _) or (0x3C000000, _, _) => "UTF-32LE",
			(_, 0xFEFF, _) or (0x003C003F, _, _) => "UTF-16BE",
			(_, 0xFFFE, _) or (0x3C003F00, _, _) => "UTF-16LE",
			(_, _, 0xEFBBBF) => "UTF-8",
			(0x4C6FA794, _, _) => "IBM037",
			(0x3C3F786D, _, _) => readDeclaredEncoding(@in, "<?xm"),
			_ => "UTF-8"
		};
		@in.reset();
		return encoding;
	}

	/// <summary>
	/// Reads the rest of the XML declaration as ASCII and returns the name in its encoding
	/// attribute, or UTF-8 where it names none.
	/// </summary>
	private static string readDeclaredEncoding(java.io.InputStream @in, string start)
	{
		StringBuilder declaration = new StringBuilder(start);
		for (int b = @in.read(); b != -1 && b != '>' && declaration.Length < declarationLimit; b = @in.read())
		{
			declaration.Append((char) b);
		}
		Match match = Regex.Match(declaration.ToString(), "encoding\\s*=\\s*[\"']([A-Za-z0-9._:-]+)[\"']");
		return match.Success ? match.Groups[1].Value : "UTF-8";
	}
}
}
