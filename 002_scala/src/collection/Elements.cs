using global::System;
using global::System.Collections.Generic;

namespace scala.collection
{
    /// <summary>
    /// The one way the collection helpers walk elements: through an iterator, in order.
    /// </summary>
    public static class Elements
    {
        /// <summary>
        /// Each enumeration asks for a new iterator, so the elements can be walked again.
        /// </summary>
        public static IEnumerable<object> of(Func<Iterator> iterator)
        {
            for (Iterator it = iterator(); it.hasNext();) yield return it.next();
        }

        public static IEnumerable<object> of(GenIterable coll) => of(coll.iterator);

        public static Func<object, bool> test(Function1 p) => x => (bool) p.apply(x);

        /// <summary>
        /// The first index from from on whose element satisfies p, or -1.
        /// </summary>
        public static int indexWhere(GenSeq seq, Func<object, bool> p, int from)
        {
            for (int i = Math.Max(from, 0); i < seq.length(); i++) if (p(seq.apply(i))) return i;
            return -1;
        }

        /// <summary>
        /// The last index up to end whose element satisfies p, or -1.
        /// </summary>
        public static int lastIndexWhere(GenSeq seq, Func<object, bool> p, int end)
        {
            for (int i = Math.Min(end, seq.length() - 1); i >= 0; i--) if (p(seq.apply(i))) return i;
            return -1;
        }
    }
}
