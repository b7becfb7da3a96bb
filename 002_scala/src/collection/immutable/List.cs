using global::System.Collections.Generic;

namespace scala.collection.immutable
{
    /// <summary>
    /// An immutable sequence of the elements it was made from, in that order.
    /// </summary>
    public class List : IEnumerable<object>, IndexedSeq
    {
        private readonly object[] elems;

        public List(params object[] elems)
        {
            this.elems = elems;
        }

        public int length() => elems.Length;

        public object apply(int i) => elems[i];

        public Iterator iterator() => new IndexedIterator(apply, 0, elems.Length, 1);

        public IEnumerator<object> GetEnumerator() => ((IEnumerable<object>) elems).GetEnumerator();

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
