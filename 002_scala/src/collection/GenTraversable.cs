namespace scala.collection
{
    /// <summary>
    /// Collections that may be parallel or sequential. A seq member gives the sequential form.
    /// </summary>
    public interface GenTraversableOnce
    {
        TraversableOnce seq();
    }

    public interface GenTraversable : GenTraversableOnce
    {
        new Traversable seq();
    }

    public interface GenIterable : GenTraversable
    {
        Iterator iterator();
    }

    /// <summary>
    /// An indexed sequence: its elements are read by position from 0 to length() - 1.
    /// </summary>
    public interface GenSeq : GenIterable
    {
        int length();

        object apply(int idx);

        Iterator GenIterable.iterator() => new parallel.IndexedSplitter(this);

        /// <summary>
        /// Returns the index when it lies in 0 to length - 1, and throws otherwise.
        /// </summary>
        public static int checkIndex(int idx, int length) => idx >= 0 && idx < length ? idx : throw DebugSupport.indexOutOfBounds(idx);
    }

    public interface GenSet
    {
    }

    public interface GenMap
    {
    }

    /// <summary>
    /// Marks a collection whose operations may run in parallel.
    /// </summary>
    public interface Parallel
    {
    }

    public interface TraversableOnce : GenTraversableOnce
    {
    }

    public interface Traversable : TraversableOnce, GenTraversable
    {
    }

    public interface Iterable : Traversable, GenIterable
    {
    }

    /// <summary>
    /// A sequential sequence, which is its own sequential form.
    /// </summary>
    public interface Seq : Iterable, GenSeq
    {
        TraversableOnce GenTraversableOnce.seq() => this;

        Traversable GenTraversable.seq() => this;
    }

    public interface SeqViewLike : Seq
    {
        SeqView reverse();
    }

    public interface SeqView : SeqViewLike
    {
    }
}
