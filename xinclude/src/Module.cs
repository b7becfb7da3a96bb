/// <summary>
/// Entry point of the XInclude processor; hands the process arguments to its main.
/// </summary>
internal class Module {
    public static void Main(string[] args) {
        scala.xml.include.sax.Main.main(args);
    }
}
