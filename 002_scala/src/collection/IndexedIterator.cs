using global::System;

namespace scala.collection
{
    /// <summary>
    /// Walks the indices from a start towards an end (exclusive) by a step of 1 or -1, reading
    /// each element through the given function only when it is reached.
    /// </summary>
    public class IndexedIterator : Iterator
    {
        protected readonly Func<int, object> elem;

        protected int pos;

        protected readonly int end;

        protected readonly int step;

        public IndexedIterator(Func<int, object> elem, int pos, int end, int step)
        {
            this.elem = elem;
            this.pos = pos;
            this.end = end;
            this.step = step;
        }

        public bool hasNext() => pos != end;

        public object next()
        {
            if (!hasNext()) throw DebugSupport.noSuchElement("next on empty iterator");
            object x = elem(pos);
            pos += step;
            return x;
        }
    }
}
