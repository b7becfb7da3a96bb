using global::System.Linq;
using global::scala.collection.parallel;

namespace scala.collection.generic
{
    /// <summary>
    /// How a transformation builds its result; the views build lazily and only carry it through.
    /// </summary>
    public interface CanBuildFrom
    {
    }

    /// <summary>
    /// Makes builders for the collections of one kind.
    /// </summary>
    public interface GenericCompanion
    {
        Combiner newBuilder();
    }

    /// <summary>
    /// An object that signals to the tasks it is shared with.
    /// </summary>
    public interface DelegatedSignalling
    {
    }

    /// <summary>
    /// The indices from from (inclusive) to until (exclusive).
    /// </summary>
    public sealed class SliceInterval
    {
        public readonly int from;

        public readonly int until;

        public SliceInterval(int from, int until)
        {
            this.from = from;
            this.until = until;
        }
    }

    public interface GenericParTemplate
    {
        Combiner genericBuilder() => big.genericBuilder(this);
    }

    public static class big
    {
        public static void jxo(GenericParTemplate self)
        {
        }

        public static Combiner genericBuilder(GenericParTemplate self) => new ArrayCombiner();

        public static Combiner genericCombiner(GenericParTemplate self) => genericBuilder(self);

        public static mutable.Builder newBuilder(GenericParTemplate self) => genericBuilder(self);
    }

    /// <summary>
    /// Views of a sequence whose elements are themselves collections or tuples.
    /// </summary>
    public static class vd
    {
        public static void gwc(GenTraversable self)
        {
        }

        public static Tuple2 unzip(ParSeqViewLike self, Function1 asPair) => new Tuple2(component(self, asPair, 0), component(self, asPair, 1));

        public static Tuple3 unzip3(ParSeqViewLike self, Function1 asTriple) => new Tuple3(component(self, asTriple, 0), component(self, asTriple, 1), component(self, asTriple, 2));

        private static object component(ParSeqViewLike self, Function1 asTuple, int n) => self.newMapped(new runtime.AnonymousFunction1(x => ((Product) asTuple.apply(x)).productElement(n)));

        public static GenTraversable flatten(ParSeqViewLike self, Function1 asTraversable) => bid.flatMap(self, asTraversable, null) as GenTraversable;

        /// <summary>
        /// Row i of the result holds element i of each of the collections, in their order.
        /// </summary>
        public static GenTraversable transpose(ParSeqViewLike self, Function1 asTraversable)
        {
            object[][] rows = Elements.of(self).Select(x => Elements.of((GenIterable) asTraversable.apply(x)).ToArray()).ToArray();
            return boe.forced(self, Enumerable.Range(0, rows.Length == 0 ? 0 : rows[0].Length).Select(i => boe.forced(self, rows.Select(row => row[i]))));
        }
    }
}
