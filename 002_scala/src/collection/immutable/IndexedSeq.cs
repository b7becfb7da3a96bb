namespace scala.collection.immutable
{
    public interface IndexedSeq
    {
    }

    /// <summary>
    /// A list whose elements were all computed when it was made.
    /// </summary>
    public class Stream : List
    {
        public Stream(params object[] elems) : base(elems)
        {
        }
    }
}
