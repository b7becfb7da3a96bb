namespace scala.xml.include.sax
{
/// <summary>provides a heuristic method to determine the
/// character encoding of an <code>InputStream</code> based on the
/// encoding declaration in an XML document. 
/// </summary>
public sealed class EncodingHeuristics
{
	/// <summary>reads encoding declaration from XML document in input stream</summary>
	/// <param name="in">the input stream, positioned at the start of the document
	/// </param>
	public static string readEncodingFromStream(java.io.InputStream @in)
	{
		// The stream should be at the start of the document, since the encoding is guessed from
		// its first bytes.
		return EncodingDetector.readEncodingFromStream(@in);
	}
}
}
