namespace scala.reflect
{
    /// <summary>
    /// The element class of an array to be made.
    /// </summary>
    public interface ClassManifest
    {
        global::System.Array newArray(int length);
    }
}
