/*
 * Implements the operations shared by every parallel collection by enumerating its iterator in
 * order with LINQ, so folds, reductions, searches and conversions give a sequential result.
 * aggregate and fold both become foldLeft, so only seqop or op is applied, left to right. The
 * right-hand variants reverse the sequence first, which buffers every element. Debug logs live in
 * a weak table keyed by the collection, so each collection gets its own buffer, which is not kept
 * alive by the table.
 */
namespace scala.collection.parallel {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using scala.collection.mutable;
    using scala.runtime;
    using ClassManifest = scala.reflect.ClassManifest;

    /// <summary>
    /// The operations of any parallel collection, computed in order over its splitter; each
    /// gives the result that a parallel run would.
    /// </summary>
    public static class bif {
        private static readonly ConditionalWeakTable<ParIterableLike, ArrayBuffer> debugBuffers = new ConditionalWeakTable<ParIterableLike, ArrayBuffer>();

        /// <summary>
        /// Each call makes a fresh enumeration through the iterator, so every operation below walks
        /// the collection from the start.
        /// </summary>
        public static IEnumerable<object> elems(ParIterableLike self) => Elements.of(self.iterator);

        public static void jxn(ParIterableLike self) {
        }

        public static object aggregate(ParIterableLike self, object z, Function2 seqop, Function2 combop) => foldLeft(self, z, seqop);

        public static object fold(ParIterableLike self, object z, Function2 op) => foldLeft(self, z, op);

        /// <summary>
        /// With z = 0 and subtraction over 1, 2, 3, the result is ((0-1)-2)-3 = -6.
        /// </summary>
        public static object foldLeft(ParIterableLike self, object z, Function2 op) => elems(self).Aggregate(z, op.apply);

        /// <summary>
        /// op gets the element first and the accumulator second. With z = 0 and subtraction over 1,
        /// 2, 3, the result is 1-(2-(3-0)) = 2.
        /// </summary>
        public static object foldRight(ParIterableLike self, object z, Function2 op) => elems(self).Reverse().Aggregate(z, (acc, x) => op.apply(x, acc));

        public static object jxl(ParIterableLike self, object z, Function2 op) => foldLeft(self, z, op);

        public static object jxm(ParIterableLike self, object z, Function2 op) => foldRight(self, z, op);

        public static object reduce(ParIterableLike self, Function2 op) => reduceLeft(self, op);

        public static object reduceLeft(ParIterableLike self, Function2 op) => reduced(elems(self), op.apply);

        public static object reduceRight(ParIterableLike self, Function2 op) => reduced(elems(self).Reverse(), (acc, x) => op.apply(x, acc));

        /// <summary>
        /// nonEmpty is checked first on its own iterator, so an empty collection gives the empty
        /// option instead of the exception from reduced. A non-empty one is then walked again.
        /// </summary>
        public static Option reduceOption(ParIterableLike self, Function2 op) => optional(self, () => reduce(self, op));

        public static Option reduceLeftOption(ParIterableLike self, Function2 op) => optional(self, () => reduceLeft(self, op));

        public static Option reduceRightOption(ParIterableLike self, Function2 op) => optional(self, () => reduceRight(self, op));

        public static int count(ParIterableLike self, Function1 p) => elems(self).Count(Elements.test(p));

        public static bool forall(ParIterableLike self, Function1 p) => elems(self).All(Elements.test(p));

        public static bool exists(ParIterableLike self, Function1 p) => elems(self).Any(Elements.test(p));

        /// <summary>
        /// Stops at the first match. FirstOrDefault yields null when nothing matches, and ?? turns
        /// that into the empty option.
        /// </summary>
        public static Option find(ParIterableLike self, Function1 p) => elems(self).Where(Elements.test(p)).Select(x => (Option) new Some(x)).FirstOrDefault() ?? OptionNone.EmptyOption;

        /// <summary>
        /// best keeps x whenever sign times compare(x, y) is at least zero, so ties keep the
        /// earlier element. For max over 3, 7, 7 the first 7 wins. With minBy and maxBy, f is
        /// recomputed for both sides of every comparison.
        /// </summary>
        public static object min(ParIterableLike self, scala.math.Ordering ord) => best(self, null, ord, -1);

        public static object max(ParIterableLike self, scala.math.Ordering ord) => best(self, null, ord, 1);

        public static object minBy(ParIterableLike self, Function1 f, scala.math.Ordering cmp) => best(self, f, cmp, -1);

        public static object maxBy(ParIterableLike self, Function1 f, scala.math.Ordering cmp) => best(self, f, cmp, 1);

        /// <summary>
        /// The sum starts from num.zero() and the product from num.one(), so an empty collection
        /// gives that identity.
        /// </summary>
        public static object sum(ParIterableLike self, scala.math.Numeric num) => elems(self).Aggregate(num.zero(), num.plus);

        public static object product(ParIterableLike self, scala.math.Numeric num) => elems(self).Aggregate(num.one(), num.times);

        /// <summary>
        /// string.Join writes each element's ToString and an empty string for a null element.
        /// </summary>
        public static string mkString(ParIterableLike self, string start, string sep, string end) => start + string.Join(sep, elems(self)) + end;

        public static string mkString(ParIterableLike self, string sep = "") => mkString(self, "", sep, "");

        /// <summary>
        /// A new iterator is made just to ask hasNext, and it is then dropped.
        /// </summary>
        public static bool nonEmpty(ParIterableLike self) => self.iterator().hasNext();

        public static bool canEqual(ParIterableLike self, object other) => true;

        public static bool hasDefiniteSize(ParIterableLike self) => true;

        public static bool isStrictSplitterCollection(ParIterableLike self) => true;

        /// <summary>The elements each block of a scan covers, so that every processor gets several blocks.</summary>
        public static int scanBlockSize(ParIterableLike self) => Math.Max(1, elems(self).Count() / (8 * Environment.ProcessorCount));

        /// <summary>
        /// The result is a view over n + 1 values: z followed by each running result.
        /// </summary>
        public static object scan(ParIterableLike self, object z, Function2 op, scala.collection.generic.CanBuildFrom bf) => bog.view(ParArraySeq.of(scanned(elems(self), z, op.apply)));

        /// <summary>z, then each result of op on the one before and the next element.</summary>
        public static IEnumerable<object> scanned(IEnumerable<object> xs, object z, Func<object, object, object> op) {
            // z is yielded before any element, so an empty input gives just z. Over 1, 2, 3 with z
            // = 0 and addition, the output is 0, 1, 3, 6.
            yield return z;
            // z is reassigned at each step, so it carries the running result into the next one.
            foreach (object x in xs) yield return z = op(z, x);
        }

        public static void copyToArray(ParIterableLike self, object xs, int start = 0, int len = int.MaxValue) {
            Array array = (Array) xs;
            // At most min(len, array.Length - start), and never fewer than zero, elements are
            // written from slot start upward. A 5-slot array with start 3 and len 10 takes two
            // elements, into slots 3 and 4. An xs that is not an array throws
            // InvalidCastException.
            foreach (object x in elems(self).Take(Math.Max(0, Math.Min(len, array.Length - start)))) array.SetValue(x, start++);
        }

        public static object toArray(ParIterableLike self, ClassManifest m) {
            // The elements are counted in one walk and copied in another, so the collection is
            // enumerated twice.
            Array array = m.newArray(elems(self).Count());
            copyToArray(self, array);
            return array;
        }

        public static global::scala.collection.immutable.List toList(ParIterableLike self) => new global::scala.collection.immutable.List(elems(self).ToArray());

        public static global::scala.collection.immutable.IndexedSeq toIndexedSeq(ParIterableLike self) => toList(self);

        public static global::scala.collection.immutable.Stream toStream(ParIterableLike self) => new global::scala.collection.immutable.Stream(elems(self).ToArray());

        public static Iterator toIterator(ParIterableLike self) => self.iterator();

        public static global::scala.collection.mutable.Buffer toBuffer(ParIterableLike self) {
            ArrayBuffer buffer = new ArrayBuffer();
            buffer.AddRange(elems(self));
            return buffer;
        }

        public static GenTraversable toTraversable(ParIterableLike self) => (GenTraversable) self;

        public static ParIterable toIterable(ParIterableLike self) => (ParIterable) self;

        public static immutable.ParSet toSet(ParIterableLike self) => new immutable.ParHashSet(elems(self));

        /// <summary>
        /// Cast throws InvalidCastException during the copy if any element is not a Tuple2.
        /// </summary>
        public static immutable.ParMap toMap(ParIterableLike self, TypeEvidence ev) => new immutable.ParHashMap(elems(self).Cast<Tuple2>());

        public static object toParCollection(ParIterableLike self, Function0 cbf) {
            // cbf must produce a Builder. Elements are appended in iterator order before result is
            // taken.
            Builder combiner = (Builder) cbf.apply();
            foreach (object x in elems(self)) combiner.append(x);
            return combiner.result();
        }

        public static object toParMap(ParIterableLike self, Function0 cbf, TypeEvidence ev) => toParCollection(self, cbf);

        public static ParIterable par(ParIterableLike self) => (ParIterable) self;

        public static ParIterable repr(ParIterableLike self) => (ParIterable) self;

        /// <summary>
        /// b is given the sequential form of this collection, and its result is copied into a new
        /// parallel array sequence.
        /// </summary>
        public static ParIterable sequentially(ParIterableLike self, Function1 b) => ParArraySeq.of(Elements.of((GenIterable) b.apply(self.seq())));

        public static TaskSupport tasksupport(ParSeqViewLike.Transformed self) => self.TaskSupportField() ?? DefaultTaskSupport.Instance;

        public static void jxj(ParSeqViewLike.Transformed self, TaskSupport ts) => self.SetTaskSupportField(ts);

        /// <summary>
        /// The old combiner is kept when oldc holds one, and newc is used only when oldc is empty.
        /// </summary>
        public static Combiner reuse(ParIterableLike self, Option oldc, Combiner newc) => oldc.isEmpty() ? newc : (Combiner) oldc.get();

        /// <summary>
        /// The default factory makes a new ArrayCombiner each time it is asked.
        /// </summary>
        public static CombinerFactory combinerFactory(ParIterableLike self) => combinerFactory(self, new AnonymousFunction0(() => new ArrayCombiner()));

        public static CombinerFactory combinerFactory(ParIterableLike self, Function0 cbf) => new CombinerFactory(cbf);

        public static ParIterableLike.TaskOps task2ops(ParIterableLike self, ParIterableLike.StrictSplitterCheckTask tsk) => new ParIterableLike.Ops(tsk);

        public static ParIterableLike.NonDivisible wrap(ParIterableLike self, Function0 body) => new ParIterableLike.Ops(body);

        public static ParIterableLike.SignallingOps delegatedSignalling2ops(ParIterableLike self, scala.collection.generic.DelegatedSignalling it) => new ParIterableLike.Ops(it);

        public static ParIterableLike.BuilderOps builder2ops(ParIterableLike self, Builder cb) => new ParIterableLike.Ops(cb);

        public static scala.collection.generic.CanBuildFrom bf2seq(ParIterableLike self, scala.collection.generic.CanBuildFrom bf) => bf;

        /// <summary>A sound collection breaks no invariant, so this lists none.</summary>
        public static Seq brokenInvariants(ParIterableLike self) => new IndexedSeqView(0, null);

        /// <summary>
        /// GetValue makes the buffer on the first request for a collection and returns that same
        /// buffer afterwards. The key is compared by reference.
        /// </summary>
        public static ArrayBuffer debugBuffer(ParIterableLike self) => debugBuffers.GetValue(self, key => new ArrayBuffer());

        public static ArrayBuffer debuglog(ParIterableLike self, string s) => (ArrayBuffer) debugBuffer(self).append(s);

        public static void debugclear(ParIterableLike self) => debugBuffer(self).Clear();

        /// <summary>
        /// A header line naming the collection comes first, then each logged entry on a line of its
        /// own.
        /// </summary>
        public static string debugInformation(ParIterableLike self) => string.Join("\n", new object[] { "debug information of " + self }.Concat(debugBuffer(self)));

        public static void printDebugBuffer(ParIterableLike self) => Console.WriteLine(string.Join("\n", debugBuffer(self)));

        /// <summary>
        /// Any is checked first because seedless Aggregate throws on an empty sequence. Here the
        /// empty case raises the exception from DebugSupport.unsupported instead.
        /// </summary>
        private static object reduced(IEnumerable<object> xs, Func<object, object, object> op) => xs.Any() ? xs.Aggregate(op) : throw DebugSupport.unsupported("reduce of an empty collection");

        private static Option optional(ParIterableLike self, Func<object> f) => nonEmpty(self) ? new Some(f()) : OptionNone.EmptyOption;

        /// <summary>The element whose key (the element itself where f is null) is greatest by ord times sign.</summary>
        private static object best(ParIterableLike self, Function1 f, scala.math.Ordering ord, int sign) =>
            reduced(elems(self), (x, y) => sign * ord.compare(f == null ? x : f.apply(x), f == null ? y : f.apply(y)) >= 0 ? x : y);
    }
}
