/// <summary>
/// Program entry point that passes the command-line arguments to the ExiledApp singleton's main.
/// </summary>
internal class Module {
    public static void Main(string[] args) {
        com.solrelor.ExiledApp.Instance.main(args);
    }
}
