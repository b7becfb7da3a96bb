namespace scala.collection.mutable
{
    public interface Buffer
    {
    }

    /// <summary>
    /// A growable buffer of elements in the order they were appended.
    /// </summary>
    public class ArrayBuffer : ListBuffer, Buffer
    {
    }
}
