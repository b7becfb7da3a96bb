/*
 * Runs the XInclude command-line main on files written to a new temporary folder and compares its
 * captured console output. One test passes a path as an argument and expects nested XML includes
 * and text includes merged into one document. The other passes no arguments and feeds paths
 * through standard input, expecting one line per file, with failures printed as error lines while
 * later files still run. The xUnit collection keeps these console tests from running in parallel
 * with each other.
 */
using System.IO;
using System.Text;
using Xunit;
using XIncludeMain = scala.xml.include.sax.Main;

[Collection("console")]
public class XIncludeTests
{
    private static string Write(string dir, string name, byte[] content)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllBytes(path, content);
        return path;
    }

    private static string Folder()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        // part.xml itself includes inner.xml, so including part.xml tests nested includes.
        Write(dir, "part.xml", Encoding.UTF8.GetBytes("<part><xi:include xmlns:xi='http://www.w3.org/2001/XInclude' href='inner.xml'/></part>"));
        Write(dir, "inner.xml", Encoding.UTF8.GetBytes("<inner/>"));
        Write(dir, "latin.txt", Encoding.Latin1.GetBytes("caf\u00e9"));
        // The byte order mark goes first because the text include of wide.txt names no encoding.
        Write(dir, "wide.txt", Encoding.Unicode.GetPreamble());
        File.AppendAllText(Path.Combine(dir, "wide.txt"), "<?xml version='1.0'?>wide", Encoding.Unicode);
        return dir;
    }

    [Fact]
    public void IncludedXmlAndTextArePrintedAsOneDocument()
    {
        string dir = Folder();
        string doc = Write(dir, "doc.xml", Encoding.UTF8.GetBytes(
            "<doc xmlns:xi='http://www.w3.org/2001/XInclude'><xi:include href='part.xml'/>" +
            "<t><xi:include href='latin.txt' parse='text' encoding='ISO-8859-1'/></t>" +
            "<w><xi:include href='wide.txt' parse='text'/></w></doc>"));
        string output = ConsoleCapture.Run(() => XIncludeMain.main(new[] { doc }));
        // Text includes come out escaped (&lt;), and the Latin-1 é is decoded through the encoding
        // attribute.
        Assert.Equal("<doc xmlns:xi=\"http://www.w3.org/2001/XInclude\"><part><inner /></part><t>caf\u00e9</t><w>&lt;?xml version='1.0'?&gt;wide</w></doc>\n", output);
    }

    [Fact]
    public void AFileThatFailsGetsAnErrorLineAndTheNextStillRuns()
    {
        string dir = Folder();
        string bad = Write(dir, "bad.xml", Encoding.UTF8.GetBytes("<bad>\n<x></bad>"));
        string missingInclude = Write(dir, "gap.xml", Encoding.UTF8.GetBytes("<g><xi:include xmlns:xi='http://www.w3.org/2001/XInclude' href='none.xml'/></g>"));
        // With no arguments, the paths arrive on standard input, one per line.
        string output = ConsoleCapture.Run(() => XIncludeMain.main(new string[0]), bad + "\n" + missingInclude + "\n" + Path.Combine(dir, "part.xml") + "\n");
        string[] lines = output.TrimEnd('\n').Split('\n');
        Assert.Equal(3, lines.Length);
        Assert.StartsWith("error: " + bad, lines[0]);
        Assert.Contains("Line 2", lines[0]);
        Assert.StartsWith("error: " + missingInclude, lines[1]);
        Assert.Contains("none.xml", lines[1]);
        Assert.Equal("<part><inner /></part>", lines[2]);
    }
}
