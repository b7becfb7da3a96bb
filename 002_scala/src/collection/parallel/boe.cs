/*
 * Builds the lazy transformations of a parallel sequence view. Most go through derived, which
 * wraps a length and an index-to-element function in a new IndexedParSeqView with a one-letter id.
 * That function calls the parent's apply on every read, so a mapped f runs again each time an
 * element is read. Collection arguments, and the results of operations that must see every element
 * (collect, the scans, groupBy), are copied into arrays when the view is made. Reversal and
 * patching use their own view classes.
 */
namespace scala.collection.parallel {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using scala.collection.generic;

    /// <summary>
    /// The transformations of a parallel sequence view. Each new view reads its parent only when
    /// an element is asked for; the arguments it is given are read when it is made.
    /// </summary>
    public static class boe {
        public static void kiv(ParSeqViewLike self) {
        }

        /// <summary>
        /// The new view takes self as its parent. The length is fixed here, while elements come
        /// from elem on each read.
        /// </summary>
        public static ParSeqViewLike.Transformed derived(ParSeqViewLike self, string id, int length, Func<int, object> elem) => new IndexedParSeqView(self, null, id, length, elem);

        /// <summary>A view of elements already computed, made from this one.</summary>
        public static ParSeqViewLike.Transformed forced(ParSeqViewLike self, IEnumerable<object> xs) {
            // The elements are copied once, so the new view indexes a fixed array no matter how
            // often it is read.
            object[] elems = xs.ToArray();
            return derived(self, "C", elems.Length, i => elems[i]);
        }

        public static ParSeqViewLike.Transformed newForced(ParSeqViewLike self, Function0 xs) => forced(self, Elements.of((GenIterable) xs.apply()));

        /// <summary>
        /// The parent's length is read now, and f is applied to the parent's element on every
        /// access, with no caching.
        /// </summary>
        public static ParSeqViewLike.Transformed newMapped(ParSeqViewLike self, Function1 f) => derived(self, "M", self.length(), i => f.apply(self.apply(i)));

        public static ParSeqViewLike.Transformed newSliced(ParSeqViewLike self, SliceInterval endpoints) {
            // Both ends are clamped into 0..length, and until is kept no smaller than from, so the
            // length is never negative. For length 5, from 3 and until 10 give a view of two
            // elements, and from 7 gives an empty one.
            int from = Math.Clamp(endpoints.from, 0, self.length()), until = Math.Clamp(endpoints.until, from, self.length());
            return derived(self, "S", until - from, i => self.apply(from + i));
        }

        public static ParSeqViewLike.Transformed newAppended(ParSeqViewLike self, GenTraversable that) => joined(self, new object[0], Elements.of((GenIterable) that));

        public static ParSeqViewLike.Transformed newPrepended(ParSeqViewLike self, object elem) => joined(self, new[] { elem }, new object[0]);

        public static ParSeqViewLike.Transformed newZipped(ParSeqViewLike self, GenIterable that) => zipped(self, that, false, null, null);

        public static ParSeqViewLike.Transformed newZippedAll(ParSeqViewLike self, GenIterable that, object thisElem, object thatElem) => zipped(self, that, true, thisElem, thatElem);

        public static ParSeqViewLike.Transformed newReversed(ParSeqViewLike self) => new ParSeqViewLike.ReversedParSeqView(self);

        public static ParSeqViewLike.Transformed newPatched(ParSeqViewLike self, int from, GenSeq patch, int replaced) => new ParSeqViewLike.PatchedParSeqView(self, from, patch, replaced);

        public static ParSeqView reverse(ParSeqViewLike self) => newReversed(self);

        public static ParSeqView slice(ParSeqViewLike self, int from, int until) => self.newSliced(new SliceInterval(from, until));

        public static ParSeqView take(ParSeqViewLike self, int n) => slice(self, 0, n);

        /// <summary>
        /// int.MaxValue as until is clamped to the length, so drop keeps everything from n to the
        /// end.
        /// </summary>
        public static ParSeqView drop(ParSeqViewLike self, int n) => slice(self, n, int.MaxValue);

        /// <summary>
        /// splitAt(2) on five elements gives slice 0..2 and slice 2..5. Both halves stay lazy.
        /// </summary>
        public static Tuple2 splitAt(ParSeqViewLike self, int n) => new Tuple2(take(self, n), drop(self, n));

        public static object map(ParSeqViewLike self, Function1 f, CanBuildFrom bf) => self.newMapped(f);

        /// <summary>
        /// The view is reversed first, so f sees the elements from last to first.
        /// </summary>
        public static object reverseMap(ParSeqViewLike self, Function1 f, CanBuildFrom bf) => newReversed(self).newMapped(f);

        public static object zip(ParSeqViewLike self, GenIterable that, CanBuildFrom bf) => self.newZipped(that);

        public static object zipWithIndex(ParSeqViewLike self, CanBuildFrom bf) => derived(self, "Z", self.length(), i => new Tuple2(self.apply(i), i));

        public static object patch(ParSeqViewLike self, int from, GenSeq patch, int replaced, CanBuildFrom bf) => newPatched(self, from, patch, replaced);

        /// <summary>
        /// A one-element patch at index replaces one element, which gives a copy with a single
        /// position changed.
        /// </summary>
        public static object updated(ParSeqViewLike self, int index, object elem, CanBuildFrom bf) => newPatched(self, index, new IndexedSeqView(1, i => elem), 1);

        /// <summary>
        /// max(0, len - length) copies of elem are appended. Length 3 with len 5 adds two, and len
        /// 2 adds none.
        /// </summary>
        public static object padTo(ParSeqViewLike self, int len, object elem, CanBuildFrom bf) => joined(self, new object[0], Enumerable.Repeat(elem, Math.Max(0, len - self.length())));

        /// <summary>
        /// The elements of xs are copied now and put before this view's elements.
        /// </summary>
        public static object kis(ParSeqViewLike self, GenTraversableOnce xs, CanBuildFrom bf) => joined(self, Elements.of((GenIterable) xs), new object[0]);

        public static object kit(ParSeqViewLike self, object elem, CanBuildFrom bf) => joined(self, new object[0], new[] { elem });

        public static object kiu(ParSeqViewLike self, object elem, CanBuildFrom bf) => newPrepended(self, elem);

        /// <summary>
        /// pf.isDefinedAt is tested before pf.apply on each element, and the kept results are
        /// copied at once.
        /// </summary>
        public static object collect(ParSeqViewLike self, PartialFunction pf, CanBuildFrom bf) => forced(self, Elements.of(self).Where(pf.isDefinedAt).Select(pf.apply));

        public static object scanLeft(ParSeqViewLike self, object z, Function2 op, CanBuildFrom bf) => forced(self, bif.scanned(Elements.of(self), z, op.apply));

        /// <summary>
        /// The scan runs over the reversed elements with op taking the element first, then the
        /// output is reversed back. Over 1, 2, 3 with z = 0 and addition, the result is 6, 5, 3, 0.
        /// </summary>
        public static object scanRight(ParSeqViewLike self, object z, Function2 op, CanBuildFrom bf) => forced(self, bif.scanned(Elements.of(self).Reverse(), z, (acc, x) => op.apply(x, acc)).Reverse());

        /// <summary>
        /// Groups keep the order in which their keys first appear. Each group becomes its own
        /// array-backed view.
        /// </summary>
        public static immutable.ParMap groupBy(ParSeqViewLike self, Function1 f) => new immutable.ParHashMap(Elements.of(self).GroupBy(f.apply).Select(g => new Tuple2(g.Key, forced(self, g))));

        public static object force(ParSeqViewLike self, CanBuildFrom bf) => ParArraySeq.of(Elements.of(self));

        /// <summary>The elements before, then this view's, then the elements after.</summary>
        private static ParSeqViewLike.Transformed joined(ParSeqViewLike self, IEnumerable<object> before, IEnumerable<object> after) {
            // before and after are copied into arrays now, so later changes to them do not reach
            // this view.
            object[] first = before.ToArray(), last = after.ToArray();
            int n = self.length();
            // With first = [a], n = 2 and last = [b], the length is 4. Index 0 gives a, 1 and 2
            // read the parent at 0 and 1, and 3 gives b.
            return derived(self, "A", first.Length + n + last.Length, i => i < first.Length ? first[i] : i - first.Length < n ? self.apply(i - first.Length) : last[i - first.Length - n]);
        }

        private static ParSeqViewLike.Transformed zipped(ParSeqViewLike self, GenIterable that, bool all, object thisElem, object thatElem) {
            object[] other = Elements.of(that).ToArray();
            int n = self.length();
            // zip takes the shorter length, and zipAll the longer one, filling the missing side
            // with thisElem or thatElem. With n = 3 and one other element, zip makes one pair and
            // zipAll makes three, using thatElem at indices 1 and 2.
            return derived(self, "Z", all ? Math.Max(n, other.Length) : Math.Min(n, other.Length), i => new Tuple2(i < n ? self.apply(i) : thisElem, i < other.Length ? other[i] : thatElem));
        }
    }
}
