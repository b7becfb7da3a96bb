/*
 * Answers the queries of a parallel sequence by walking its elements, or by indexing it with
 * apply, in order. Equality checks use object.Equals. diff and intersect work as multisets by
 * removing matches from a list copy of the other sequence. Results that are sequences are copied
 * into a new ParArraySeq, while view gives a lazy view with no parent. bof supplies the printed
 * form of views.
 */
namespace scala.collection.parallel {
    using System.Linq;

    /// <summary>The queries of a parallel sequence, and the sequences and views made from it.</summary>
    public static class bog {
        public static void kiz(ParSeqLike self) {
        }

        /// <summary>
        /// A negative from counts as 0. The count stops at the first element that fails p, so for
        /// 1, 2, 9, 1 with x &lt; 5 from 0 it is 2.
        /// </summary>
        public static int segmentLength(GenSeq self, Function1 p, int from) => Elements.of(self).Skip(System.Math.Max(from, 0)).TakeWhile(Elements.test(p)).Count();

        public static int indexWhere(ParSeqLike self, Function1 p, int from) => Elements.indexWhere(self, Elements.test(p), from);

        public static int lastIndexWhere(ParSeqLike self, Function1 p, int end) => Elements.lastIndexWhere(self, Elements.test(p), end);

        /// <summary>Whether that's elements stand in this sequence from offset on.</summary>
        public static bool startsWith(GenSeq self, GenSeq that, int offset) =>
            offset >= 0 && offset + that.length() <= self.length() && Enumerable.Range(0, that.length()).All(i => Equals(self.apply(offset + i), that.apply(i)));

        /// <summary>
        /// The offset is the difference in lengths. When that is longer, the offset is negative and
        /// startsWith gives false.
        /// </summary>
        public static bool endsWith(ParSeqLike self, GenSeq that) => startsWith(self, that, self.length() - that.length());

        public static bool sameElements(GenIterable self, GenIterable that) => Elements.of(self).SequenceEqual(Elements.of(that));

        /// <summary>
        /// Unequal lengths give false before p is called. Each result of p is cast to bool.
        /// </summary>
        public static bool corresponds(ParSeqLike self, GenSeq that, Function2 p) =>
            self.length() == that.length() && Enumerable.Range(0, self.length()).All(i => (bool) p.apply(self.apply(i), that.apply(i)));

        /// <summary>Each element of that takes away one equal element of this sequence.</summary>
        public static ParSeq diff(ParSeqLike self, GenSeq that) {
            // For this = 1, 1, 2 and that = 1, the first 1 removes the only 1 from rest and is
            // dropped, while the second 1 and the 2 are kept, giving 1, 2.
            var rest = Elements.of(that).ToList();
            return ParArraySeq.of(Elements.of(self).Where(x => !rest.Remove(x)));
        }

        /// <summary>Each element of that keeps at most one equal element of this sequence.</summary>
        public static ParSeq intersect(ParSeqLike self, GenSeq that) {
            // For this = 1, 1, 2 and that = 1, 3, only the first 1 finds a match, so the result is
            // 1.
            var rest = Elements.of(that).ToList();
            return ParArraySeq.of(Elements.of(self).Where(x => rest.Remove(x)));
        }

        /// <summary>
        /// Distinct keeps the first occurrence of each element, using default equality.
        /// </summary>
        public static ParSeq distinct(ParSeqLike self) => ParArraySeq.of(Elements.of(self).Distinct());

        public static ParSeq toSeq(ParSeqLike self) => ParArraySeq.of(Elements.of(self));

        /// <summary>
        /// The view has no parent and an empty id. Its length is read now, and each element is read
        /// through apply when asked for.
        /// </summary>
        public static ParSeqView view(ParSeqLike self) => new IndexedParSeqView(null, self, "", self.length(), self.apply);

        /// <summary>
        /// The cast throws InvalidCastException when p is not a SeqSplitter.
        /// </summary>
        public static SeqSplitter down(ParSeqLike self, IterableSplitter p) => (SeqSplitter) p;
    }

    public static class bof {
        public static void kiw(object self) {
        }

        public static string stringPrefix(object self) => "ParSeqView";

        /// <summary>
        /// Printing reads every element through bif.mkString, joined by ", " inside parentheses
        /// after the prefix and view id.
        /// </summary>
        public static string ToString(ParSeqViewLike.Transformed self) => stringPrefix(self) + self.viewIdString() + "(" + bif.mkString(self, ", ") + ")";

        /// <summary>
        /// The companion is a combiner factory that builds ArrayCombiners.
        /// </summary>
        public static scala.collection.generic.GenericCompanion companion(ParIterableLike self) => bif.combinerFactory(self);
    }
}
