/*
 * A parallel sequence over the array it is given. A directly passed array is kept without copying,
 * while of copies any enumerable into a new array first.
 */
namespace scala.collection.parallel {
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>A parallel sequence of the elements it was made from.</summary>
    public sealed class ParArraySeq : ParSeq {
        private readonly object[] elems;

        public ParArraySeq(params object[] elems) {
            this.elems = elems;
        }

        public static ParArraySeq of(IEnumerable<object> elems) {
            return new ParArraySeq(elems.ToArray());
        }

        public int length() {
            return elems.Length;
        }

        public object apply(int idx) {
            // There is no check beyond the array's own, so a bad idx throws
            // IndexOutOfRangeException.
            return elems[idx];
        }
    }
}
