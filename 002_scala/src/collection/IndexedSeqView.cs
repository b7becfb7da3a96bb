using global::System;

namespace scala.collection
{
    /// <summary>
    /// A sequential view that reads each element through the given function when asked.
    /// </summary>
    public sealed class IndexedSeqView : SeqView
    {
        private readonly int size;

        private readonly Func<int, object> elem;

        public IndexedSeqView(int size, Func<int, object> elem)
        {
            this.size = size;
            this.elem = elem;
        }

        public IndexedSeqView(GenSeq seq) : this(seq.length(), seq.apply)
        {
        }

        public int length() => size;

        public object apply(int idx) => elem(GenSeq.checkIndex(idx, size));

        public SeqView reverse() => new IndexedSeqView(size, i => apply(size - 1 - i));
    }
}
