using global::System.Collections.Generic;
using global::System.Linq;

namespace scala.collection.immutable
{
    /// <summary>
    /// An immutable set of the distinct elements it was made from, in their first order.
    /// </summary>
    public class Set : IEnumerable<object>
    {
        private readonly object[] elems;

        public Set(params object[] items)
        {
            elems = items.Distinct().ToArray();
        }

        public IEnumerator<object> GetEnumerator() => ((IEnumerable<object>) elems).GetEnumerator();

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
