/*
 * Gives parallel sequence views the operations that keep, drop or expand elements by a predicate
 * or a function. Unlike the lazy builders in boe, each of them enumerates the whole view at call
 * time and hands the results to boe.forced, which copies them into an array behind a new view.
 * partition and span enumerate the view twice, once per half. The lazy builder forms of these
 * operations return an exception instead, while zip and zipAll stay lazy by going through
 * newZipped.
 */
namespace scala.collection.parallel {
    using System;
    using System.Linq;

    /// <summary>
    /// The operations of a parallel view that keep or drop elements by a predicate: they are
    /// not built lazily, so each gives a view of the elements it keeps.
    /// </summary>
    public static class bid {
        public static void jxh(ParSeqViewLike self) {
        }

        public static void @foreach(ParSeqViewLike self, Function1 f) {
            // f is applied to the elements in order, one at a time.
            foreach (object x in Elements.of(self)) f.apply(x);
        }

        public static ParIterableView filter(ParSeqViewLike self, Function1 p) => boe.forced(self, Elements.of(self).Where(Elements.test(p)));

        public static ParIterableView filterNot(ParSeqViewLike self, Function1 p) => boe.forced(self, Elements.of(self).Where(x => !Elements.test(p)(x)));

        /// <summary>
        /// Stops at the first element that fails p. With p being x &lt; 3 over 1, 2, 5, 1,
        /// takeWhile keeps 1, 2 and dropWhile keeps 5, 1.
        /// </summary>
        public static ParIterableView takeWhile(ParSeqViewLike self, Function1 p) => boe.forced(self, Elements.of(self).TakeWhile(Elements.test(p)));

        public static ParIterableView dropWhile(ParSeqViewLike self, Function1 p) => boe.forced(self, Elements.of(self).SkipWhile(Elements.test(p)));

        /// <summary>
        /// Each half enumerates the view again, so p runs twice for every element.
        /// </summary>
        public static Tuple2 partition(ParSeqViewLike self, Function1 p) => new Tuple2(filter(self, p), filterNot(self, p));

        public static Tuple2 span(ParSeqViewLike self, Function1 p) => new Tuple2(takeWhile(self, p), dropWhile(self, p));

        /// <summary>
        /// Each result of f is cast to GenIterable and its elements are spliced in order. A
        /// non-null result of another type throws InvalidCastException.
        /// </summary>
        public static object flatMap(ParSeqViewLike self, Function1 f, scala.collection.generic.CanBuildFrom bf) => boe.forced(self, Elements.of(self).SelectMany(x => Elements.of((GenIterable) f.apply(x))));

        public static object zip(ParSeqViewLike self, GenIterable that, scala.collection.generic.CanBuildFrom bf) => self.newZipped(that);

        public static object zipAll(ParSeqViewLike self, GenIterable that, object thisElem, object thatElem, scala.collection.generic.CanBuildFrom bf) => self.newZippedAll(that, thisElem, thatElem);

        /// <summary>
        /// The combiner is always a new ArrayCombiner, whatever the view holds.
        /// </summary>
        public static Combiner newCombiner(ParSeqViewLike self) => new ArrayCombiner();

        public static ParSeq thisParSeq(ParSeqViewLike self) => ParArraySeq.of(Elements.of(self));

        /// <summary>
        /// These return, and do not throw, an exception naming the operation. The caller decides
        /// when to raise it.
        /// </summary>
        public static Exception newDroppedWhile(ParSeqViewLike self, Function1 p) => notLazy("dropWhile");

        public static Exception newTakenWhile(ParSeqViewLike self, Function1 p) => notLazy("takeWhile");

        public static Exception newFlatMapped(ParSeqViewLike self, Function1 f) => notLazy("flatMap");

        public static Exception newFiltered(ParSeqViewLike self, Function1 p) => notLazy("filter");

        /// <summary>
        /// The Try forms forward to the view's own lazy builders, so an overriding view's newForced
        /// and similar builders are used here too.
        /// </summary>
        public static ParIterableViewLike.Transformed newForcedTryParIterable(ParSeqViewLike self, Function0 xs) => self.newForced(xs);

        public static ParIterableViewLike.Transformed newAppendedTryParIterable(ParSeqViewLike self, GenTraversable that) => self.newAppended(that);

        public static ParIterableViewLike.Transformed newZippedTryParSeq(ParSeqViewLike self, GenIterable that) => self.newZipped(that);

        public static ParIterableViewLike.Transformed newZippedAllTryParSeq(ParSeqViewLike self, GenIterable that, object thisElem, object thatElem) => self.newZippedAll(that, thisElem, thatElem);

        private static Exception notLazy(string operation) => DebugSupport.unsupported(operation + " is not built lazily on a parallel view");
    }

    public static class bie {
        public static void jxi(object self) {
        }
    }
}
