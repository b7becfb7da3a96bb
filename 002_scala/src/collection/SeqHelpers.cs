/*
 * Static helpers take the collection as self. They answer sequence queries, emptiness and head
 * checks, folds, view text and combiner creation, reading elements through Elements or delegating
 * to bog and bif. Helpers with code names and empty bodies are initialisers with nothing to set
 * up.
 */
using global::System.Linq;
using global::scala.collection.parallel;

namespace scala.collection
{
    /// <summary>
    /// Queries, equality and hashing of sequences.
    /// </summary>
    public static class aej
    {
        public static void hmn(GenSeq self)
        {
        }

        /// <summary>
        /// Sequences of the same elements in the same order are equal.
        /// </summary>
        public static bool Equals(GenSeq self, object that) => that is GenSeq other && bog.sameElements(self, other);

        /// <summary>
        /// Starts at 17 and, for each element in iterator order, multiplies by 31 and adds the
        /// element's hash, with null counting as 0. For example, elements 1 and 2 give
        /// (17*31+1)*31+2 = 16370. Large sequences wrap around in the default unchecked context.
        /// </summary>
        public static int GetHashCode(GenSeq self) => Elements.of(self).Aggregate(17, (h, x) => h * 31 + (x?.GetHashCode() ?? 0));

        /// <summary>
        /// False for a negative index and for any index of length or more.
        /// </summary>
        public static bool isDefinedAt(GenSeq self, int idx) => idx >= 0 && idx < self.length();

        public static int prefixLength(GenSeq self, Function1 p) => bog.segmentLength(self, p, 0);

        public static int indexWhere(GenSeq self, Function1 p) => Elements.indexWhere(self, Elements.test(p), 0);

        /// <summary>
        /// Compares with object.Equals, so a null elem finds the first null element; a negative
        /// from starts the search at 0.
        /// </summary>
        public static int indexOf(GenSeq self, object elem, int from = 0) => Elements.indexWhere(self, x => object.Equals(x, elem), from);

        /// <summary>
        /// The int.MaxValue default end is clamped to length - 1, so the search starts at the last
        /// element.
        /// </summary>
        public static int lastIndexOf(GenSeq self, object elem, int end = int.MaxValue) => Elements.lastIndexWhere(self, x => object.Equals(x, elem), end);

        public static int lastIndexWhere(GenSeq self, Function1 p) => Elements.lastIndexWhere(self, Elements.test(p), int.MaxValue);

        public static bool startsWith(GenSeq self, GenSeq that) => bog.startsWith(self, that, 0);

        /// <summary>
        /// bf is not used; the result is whatever the view's newAppended gives for that.
        /// </summary>
        public static object union(ParSeqViewLike self, GenSeq that, generic.CanBuildFrom bf) => self.newAppended(that);
    }

    public static class xg
    {
        public static void gzu(GenIterable self)
        {
        }

        /// <summary>
        /// Asks for a fresh iterator and reports empty when that iterator has no first element.
        /// </summary>
        public static bool isEmpty(GenIterable self) => !self.iterator().hasNext();

        public static object head(GenIterable self)
        {
            Iterator it = self.iterator();
            // An empty collection throws the no-such-element exception rather than giving null.
            return it.hasNext() ? it.next() : throw DebugSupport.noSuchElement("head of empty collection");
        }
    }

    public static class vg
    {
        public static void gwi(GenTraversable self)
        {
        }

        /// <summary>
        /// Every collection passed in is reported as walkable again.
        /// </summary>
        public static bool isTraversableAgain(GenTraversable self) => true;

        /// <summary>
        /// An empty view throws the unsupported exception; otherwise the result is drop(1).
        /// </summary>
        public static object tail(ParSeqViewLike self) => xg.isEmpty(self) ? throw DebugSupport.unsupported("tail of empty collection") : self.drop(1);
    }

    public static class vj
    {
        public static void gwo(GenTraversableOnce self)
        {
        }

        /// <summary>
        /// Passes the start value z and op straight to bif.fold.
        /// </summary>
        public static object gwn(ParIterableLike self, object z, Function2 op) => bif.fold(self, z, op);
    }

    public static class va
    {
        public static void gvz(object self)
        {
        }

        /// <summary>
        /// Only identifiers are joined, so no element is computed. For example, views with ids P
        /// then R give the prefix plus "PR(...)".
        /// </summary>
        public static string viewToString(ParSeqViewLike.Transformed self) => bof.stringPrefix(self) + self.viewIdString() + "(...)";
    }

    public static class aom
    {
        public static void iex(object self)
        {
        }

        /// <summary>
        /// Each call gives a new, empty ArrayCombiner.
        /// </summary>
        public static Combiner parCombiner(object self) => new ArrayCombiner();
    }

    /// <summary>
    /// Initialisers of the traits that keep no state: each has nothing to set up.
    /// </summary>
    public static class vh
    {
        public static void gwj(object self)
        {
        }
    }

    public static class vk
    {
        public static void gwp(object self)
        {
        }
    }

    public static class xh
    {
        public static void gzv(object self)
        {
        }
    }

    public static class xi
    {
        public static void gzw(object self)
        {
        }
    }

    public static class aek
    {
        public static void hmo(object self)
        {
        }
    }

    public static class ael
    {
        public static void hmp(object self)
        {
        }
    }
}
