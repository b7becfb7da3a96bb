/*
 * Tests the patched and reversed parallel sequence views in groups: queries and folds, lazily
 * built views, forced results, conversions, and state each view keeps for itself. Elements are
 * read back through the statically imported ParallelViewTests helpers. Int serves as ordering,
 * arithmetic and int-array maker in one object. Minus tells left folds from right ones, because
 * subtraction does not associate.
 */
using System;
using System.Linq;
using scala;
using scala.collection;
using scala.collection.parallel;
using scala.runtime;
using Xunit;
using static ParallelViewTests;
using Patched = scala.collection.parallel.ParSeqViewLike.PatchedParSeqView;
using Reversed = scala.collection.parallel.ParSeqViewLike.ReversedParSeqView;

/// <summary>Each group of operations of the views, on 1 9 9 4 5 (patched) and 5 4 3 2 1 (reversed).</summary>
[Collection("console")]
public class ParallelOperationTests
{
    private sealed class F2 : Function2
    {
        private readonly Func<object, object, object> body;
        public F2(Func<object, object, object> body) { this.body = body; }
        public object apply(object x, object y) => body(x, y);
    }

    /// <summary>
    /// One object acts as Ordering, Numeric and ClassManifest for ints, so toArray with it yields
    /// an int[].
    /// </summary>
    private sealed class Ints : scala.math.Ordering, scala.math.Numeric, scala.reflect.ClassManifest
    {
        public int compare(object x, object y) => ((int) x).CompareTo((int) y);
        public object plus(object x, object y) => (int) x + (int) y;
        public object times(object x, object y) => (int) x * (int) y;
        public object zero() => 0;
        public object one() => 1;
        public Array newArray(int length) => new int[length];
    }

    /// <summary>
    /// Defined only on even numbers, which it halves. On 1 9 9 4 5 only 4 qualifies, so collect
    /// gives 2.
    /// </summary>
    private sealed class Halves : PartialFunction
    {
        public bool isDefinedAt(object x) => (int) x % 2 == 0;
        public object apply(object x) => (int) x / 2;
    }

    private static Function1 F(Func<object, object> body) => new AnonymousFunction1(body);

    private static readonly Function2 Minus = new F2((x, y) => (int) x - (int) y);
    private static readonly Function2 Plus = new F2((x, y) => (int) x + (int) y);
    private static readonly Function1 Big = F(x => (int) x > 4);
    private static readonly Ints Int = new Ints();

    /// <summary>
    /// An indexed view over the given values, used as patch contents and as the argument of
    /// comparisons.
    /// </summary>
    private static IndexedSeqView Seq(params object[] xs) => new IndexedSeqView(xs.Length, i => xs[i]);

    /// <summary>
    /// Replaces the two elements of OneToFive at index 1 with 9 and 9.
    /// </summary>
    private static Patched Patched() => new Patched(OneToFive(), 1, Seq(9, 9), 2);

    /// <summary>
    /// The cast expects reverse on OneToFive to return a ReversedParSeqView.
    /// </summary>
    private static Reversed Reversed() => (Reversed) OneToFive().reverse();

    /// <summary>
    /// Adds only the GenSeq cast to ByApply, so results typed as object can be read.
    /// </summary>
    private static object[] Elems(object view) => ByApply((GenSeq) view);

    [Fact]
    public void QueriesAndFoldsReadTheElementsInOrder()
    {
        Patched p = Patched();
        Reversed r = Reversed();
        // Left to right: 1-9-9-4-5 = -26, the same value that reduceLeftOption wraps in Some.
        Assert.Equal(1 - 9 - 9 - 4 - 5, p.reduce(Minus));
        // Right to left: 4-5 = -1, 9+1 = 10, 9-10 = -1, 1+1 = 2.
        Assert.Equal(1 - (9 - (9 - (4 - 5))), p.reduceRight(Minus));
        Assert.Equal(new Some(-26), p.reduceLeftOption(Minus));
        // An empty patch of an empty view is empty, so the option form gives the empty option
        // while reduce throws.
        Assert.Same(OptionNone.EmptyOption, new Patched(View(), 0, Seq(), 0).reduceRightOption(Minus));
        Assert.Throws<NotSupportedException>(() => new Patched(View(), 0, Seq(), 0).reduce(Minus));
        // Starts at 100 and subtracts each element: 100-28 = 72.
        Assert.Equal(100 - 28, p.foldLeft(100, Minus));
        // 100 is innermost: 5-100 = -95, 4+95 = 99, 9-99 = -90, 9+90 = 99, 1-99 = -98.
        Assert.Equal(1 - (9 - (9 - (4 - (5 - 100)))), p.FoldAccumulateRight(100, Minus));
        Assert.Equal(28, p.aggregate(0, Plus, Plus));
        // Subtracting 5 to 1 from 100 gives 85; summing them from 0 gives 15.
        Assert.Equal(100 - 15, r.FoldAccumulate(100, Minus));
        Assert.Equal(15, r.FoldInit(0, Plus));
        // Big holds for values over 4, namely 9, 9 and 5, so the count is 3 and find gives the
        // first 9.
        Assert.Equal(3, p.count(Big));
        Assert.True(r.forall(F(x => (int) x > 0)) && !r.exists(F(x => (int) x > 5)));
        Assert.Equal(new Some(9), p.find(Big));
        Assert.Same(OptionNone.EmptyOption, r.find(F(x => (int) x > 5)));
        Assert.Equal(1, p.min(Int));
        Assert.Equal(9, p.max(Int));
        // minBy picks the element with the smallest negation, which is the largest element, 5.
        Assert.Equal(5, r.minBy(F(x => -(int) x), Int));
        Assert.Equal(28, p.sum(Int));
        // 1*9*9*4*5 = 1620.
        Assert.Equal(1620, p.product(Int));
        Assert.Equal("[1,9,9,4,5]", p.mkString("[", ",", "]"));
        Assert.Equal("19945", p.mkString());
        Assert.Equal(new object[] { 4, 3, 2, 1 }, Elems(r.tail()));
        // indexOf from index 2 finds the second 9 at index 2. lastIndexOf back from index 1 finds
        // the first 9 at index 1. 3 sits at index 2 of r. The first element of r below 5 is 4, at
        // index 1.
        Assert.Equal((2, 1, 2, 1), (p.indexOf(9, 2), p.lastIndexOf(9, 1), r.lastIndexOf(3), r.indexWhere(F(x => (int) x < 5))));
        // From index 2 the first value below 9 is 4, at index 3. Back from index 3 the last value
        // over 4 is 9, at index 2. Only 1 lies below 5 before the first 9. From index 1, two
        // values in a row exceed 4.
        Assert.Equal((3, 2, 1, 2), (p.indexWhere(F(x => (int) x < 9), 2), p.lastIndexWhere(Big, 3), p.prefixLength(F(x => (int) x < 5)), p.segmentLength(Big, 1)));
        // Valid indices run from 0 to 4; a six-element sequence can never be a suffix of five
        // elements.
        Assert.True(r.isDefinedAt(4) && !r.isDefinedAt(5) && r.startsWith(Seq(5, 4)) && p.startsWith(Seq(9, 4), 2) && p.endsWith(Seq(4, 5)) && !p.endsWith(Seq(5, 5, 4, 5, 5, 5)));
        // corresponds compares the elements position by position; here each is one less than its
        // partner.
        Assert.True(p.sameElements(View(1, 9, 9, 4, 5)) && p.corresponds(Seq(2, 10, 10, 5, 6), new F2((x, y) => (int) x + 1 == (int) y)));
        // Equality compares elements in both directions, whatever kind of view is on either side.
        Assert.True(r.Equals(View(5, 4, 3, 2, 1)) && View(5, 4, 3, 2, 1).Equals(r) && !r.Equals(p));
        // Patching 4 and 3 over the two elements of 5 0 0 2 1 at index 1 gives r's elements, so
        // the hash codes match.
        Assert.Equal(r.GetHashCode(), new Patched(View(5, 0, 0, 2, 1), 1, Seq(4, 3), 2).GetHashCode());
    }

    [Fact]
    public void NewViewsComputeTheirElementsWhenRead()
    {
        Patched p = Patched();
        int calls = 0;
        // The counter shows map computes nothing until apply(2) reads an element, and then only
        // that element: 9*10 = 90.
        object mapped = p.map(F(x => { calls++; return (int) x * 10; }), null);
        Assert.Equal(0, calls);
        Assert.Equal(90, ((GenSeq) mapped).apply(2));
        Assert.Equal(1, calls);
        // Reverses and then scales: 5 4 9 9 1 each times 10.
        Assert.Equal(new object[] { 50, 40, 90, 90, 10 }, Elems(p.reverseMap(F(x => (int) x * 10), null)));
        Assert.Equal(new object[] { 9, 4 }, Elems(p.slice(2, 4)));
        Assert.Equal(new object[] { 5, 4 }, Elems(Reversed().take(2)));
        Assert.Equal(new object[] { 2, 1 }, Elems(Reversed().drop(3)));
        Tuple2 halves = p.splitAt(2);
        Assert.Equal(new object[] { 1, 9 }, Elems(halves._1()));
        Assert.Equal(new object[] { 9, 4, 5 }, Elems(halves._2()));
        Assert.Equal(new object[] { new Tuple2(1, "a"), new Tuple2(9, "b") }, Elems(p.zip(View("a", "b"), null)));
        // The shorter side is padded: the view 5 4 gets 0 for its missing third element, paired
        // with the third "-".
        Assert.Equal(new object[] { new Tuple2(5, "a"), new Tuple2(4, "-"), new Tuple2(0, "-") }, Elems(((ParSeqViewLike) Reversed().take(2)).newZippedAll(View("a", "-", "-"), 0, "-")));
        // The last pair of zipWithIndex is element 5 with index 4.
        Assert.Equal(new Tuple2(5, 4), Elems(p.zipWithIndex(null))[4]);
        // updated(2, 7) replaces the second 9.
        Assert.Equal(new object[] { 1, 9, 7, 4, 5 }, Elems(p.updated(2, 7, null)));
        Assert.Equal(new object[] { 1, 9, 9, 4, 5, 0, 0 }, Elems(p.padTo(7, 0, null)));
        Assert.Equal(new object[] { 5, 4, 3, 2, 1, 6 }, Elems(Reversed().union(Seq(6), null)));
        Assert.Equal(new object[] { 0, 1, 9, 9, 4, 5, 6 }, Elems(((ParSeqViewLike) p.PrependElement(0, null)).newAppended(View(6))));
        Assert.Equal(new object[] { 7, 8, 1, 9, 9, 4, 5 }, Elems(p.PrependAll(View(7, 8), null)));
        Assert.Equal(new object[] { 1, 9, 9, 4, 5, 6 }, Elems(p.AppendElement(6, null)));
        // SliceInterval(2, 4) cuts the same indices as slice(2, 4).
        Assert.Equal(new object[] { 9, 4 }, Elems(p.newSliced(new scala.collection.generic.SliceInterval(2, 4))));
        Assert.Equal(new object[] { 0, 1, 9, 9, 4, 5 }, Elems(p.newPrepended(0)));
        // The elements come from the result of the given function, not from p.
        Assert.Equal(new object[] { 7, 7 }, Elems(p.newForced(new AnonymousFunction0(() => View(7, 7)))));
        Assert.Equal(new object[] { 5, 4, 9, 9, 1 }, Elems(p.newReversed()));
        // The three elements 9 9 4 from index 1 are replaced by 0, leaving 1 0 5.
        Assert.Equal(new object[] { 1, 0, 5 }, Elems(p.newPatched(1, Seq(0), 3)));
    }

    [Fact]
    public void ForcedResultsKeepTheRightElements()
    {
        Patched p = Patched();
        Reversed r = Reversed();
        Assert.Equal(new object[] { 9, 9, 5 }, Elems(p.filter(Big)));
        Assert.Equal(new object[] { 2, 1 }, Elems(r.filterNot(F(x => (int) x > 2))));
        Assert.Equal(new object[] { 5, 4 }, Elems(r.takeWhile(F(x => (int) x > 3))));
        Assert.Equal(new object[] { 9, 9, 4, 5 }, Elems(p.dropWhile(F(x => (int) x < 9))));
        // partition's second part holds the elements that fail Big, 1 and 4. span stops at the
        // first 9, leaving 1 in its first part.
        Tuple2 parts = p.partition(Big), spanned = p.span(F(x => (int) x < 9));
        Assert.Equal(new object[] { 1, 4 }, Elems(parts._2()));
        Assert.Equal(new object[] { 1 }, Elems(spanned._1()));
        // Each element becomes two, ten in all; skipping the first six leaves 4 4 5 5.
        Assert.Equal(new object[] { 4, 4, 5, 5 }, Elems(p.flatMap(F(x => View(x, x)), null)).Skip(6).ToArray());
        Assert.Equal(new object[] { 2 }, Elems(p.collect(new Halves(), null)));
        // One occurrence is removed per argument element: a single 9 and the 4. 7 is absent from
        // p, so it removes nothing.
        Assert.Equal(new object[] { 1, 9, 5 }, Elems(p.diff(Seq(9, 4, 7))));
        // Each element of p is kept as often as the argument holds it, in p's order: one 9 and the
        // single 5.
        Assert.Equal(new object[] { 9, 5 }, Elems(p.intersect(Seq(5, 9, 5))));
        Assert.Equal(new object[] { 5, 4, 3, 2, 1 }, Elems(r.distinct()));
        // Later duplicates are dropped, and the first 9 keeps its place.
        Assert.Equal(new object[] { 1, 9, 4, 5 }, Elems(p.distinct()));
        Assert.Equal(new object[] { 9, 9, 5 }, Elems(p.groupBy(Big).get(true).get()));
        // Running sums from 0: 1, 10, 19, 23, 28. scan gives the same here.
        Assert.Equal(new object[] { 0, 1, 10, 19, 23, 28 }, Elems(p.scanLeft(0, Plus, null)));
        Assert.Equal(new object[] { 0, 1, 10, 19, 23, 28 }, Elems(p.scan(0, Plus, null)));
        // Sums from the right end, with the start value last: 28, 27, 18, 9, 5, 0.
        Assert.Equal(new object[] { 28, 27, 18, 9, 5, 0 }, Elems(p.scanRight(0, Plus, null)));
        // newFiltered returns the NotSupportedException rather than throwing it. newFlatMapped's
        // exception names flatMap in its message.
        Assert.IsType<NotSupportedException>(p.newFiltered(Big));
        Assert.Contains("flatMap", p.newFlatMapped(Big).Message);
    }

    [Fact]
    public void ConversionsGiveTheElementsInTheirTypes()
    {
        Patched p = Patched();
        Reversed r = Reversed();
        object[] pe = { 1, 9, 9, 4, 5 }, re = { 5, 4, 3, 2, 1 };
        Assert.Equal(re, r.toList());
        Assert.Equal(pe, p.toStream());
        Assert.Equal(re, (scala.collection.mutable.ArrayBuffer) r.toBuffer());
        Assert.Equal(pe, (scala.collection.immutable.List) p.toIndexedSeq());
        Assert.Equal(new[] { 5, 4, 3, 2, 1 }, (int[]) r.toArray(Int));
        int[] target = new int[7];
        // From index 3 only four slots remain, filled with 1 9 9 4. The second call writes 5 4 at
        // indices 1 and 2, and index 0 stays 0.
        p.copyToArray(target, 3);
        r.copyToArray(target, 1, 2);
        Assert.Equal(new[] { 0, 5, 4, 1, 9, 9, 4 }, target);
        Assert.Equal(re, Walk(r.toIterator()));
        // toTraversable, par and repr each give back the view itself.
        Assert.Same(p, p.toTraversable());
        Assert.Same(r, r.par());
        Assert.Same(p, p.repr());
        Assert.Equal(re, ByApply(r.toSeq()));
        Assert.True(((scala.collection.parallel.immutable.ParSet) r.toSet()).contains(3) && !((scala.collection.parallel.immutable.ParSet) p.toSet()).contains(3));
        object pairs = p.zipWithIndex(null);
        // zipWithIndex pairs 1 with index 0, so the map gives 0 for key 1.
        Assert.Equal(new Some(0), ((ParSeqViewLike) pairs).toMap(null).get(1));
        Assert.Equal(pe, ByApply((ParSeq) p.force(null)));
        Assert.Equal(re, ByApply((ParSeq) r.toParCollection(new AnonymousFunction0(() => new ArrayCombiner()))));
        // Unzipping through the identity splits each (element, index) pair, so the second part
        // holds the indices 0 to 4.
        Tuple2 unzipped = new Patched((ParSeqViewLike) pairs, 0, Seq(), 0).unzip(F(x => x));
        Assert.Equal(new object[] { 0, 1, 2, 3, 4 }, Elems(unzipped._2()));
        Tuple3 unzipped3 = r.unzip3(F(x => new Tuple3(x, (int) x * 2, (int) x * 3)));
        // The third component is each element of r times 3.
        Assert.Equal(new object[] { 15, 12, 9, 6, 3 }, Elems(unzipped3.productElement(2)));
        Reversed nested = new Reversed(View(View(1, 2), View(3, 4)));
        // Reversal puts the inner view 3 4 before 1 2, and flatten joins them.
        Assert.Equal(new object[] { 3, 4, 1, 2 }, Elems(nested.flatten(F(x => x))));
        GenSeq columns = (GenSeq) nested.transpose(F(x => x));
        // Transposing rows 3 4 and 1 2 makes column 1 hold 4 then 2.
        Assert.Equal(new object[] { 4, 2 }, Elems(columns.apply(1)));
        Assert.Equal(pe, Elems(p.view()));
        Assert.Equal(re, ByApply(r.seq()));
    }

    [Fact]
    public void FrameworkMembersKeepTheirStatePerView()
    {
        Patched p = Patched();
        Reversed r = Reversed();
        // A new view answers DefaultTaskSupport.Instance until SetTaskSupport replaces it.
        Assert.Same(DefaultTaskSupport.Instance, p.tasksupport());
        TaskSupport own = new OwnTaskSupport();
        p.SetTaskSupport(own);
        Assert.Same(own, p.tasksupport());
        // Repeated calls return the same object.
        Assert.Same(p.ScanNode(), p.ScanNode());
        Assert.Same(p.ScanLeaf(), p.ScanLeaf());
        p.debuglog("first");
        // debuglog appends and returns the whole buffer, while r's buffer stays empty, so each
        // view keeps its own.
        Assert.Equal(new object[] { "first", "second" }, p.debuglog("second"));
        Assert.Empty(r.debugBuffer());
        Assert.Contains("second", p.debugInformation());
        Assert.Equal("first\nsecond\n", ConsoleCapture.Run(p.printDebugBuffer));
        p.debugclear();
        Assert.Empty(p.debugBuffer());
        Assert.Equal(0, ((GenSeq) r.brokenInvariants()).length());
        // Every builder or combiner from these factories collects the appended elements into a
        // ParSeq.
        foreach (scala.collection.mutable.Builder b in new scala.collection.mutable.Builder[] { p.combinerFactory().newBuilder(), r.parCombiner(), p.newCombiner(), r.newBuilder(), r.genericBuilder(), p.genericCombiner(), p.companion().newBuilder() })
        {
            Assert.Equal(new object[] { 1, 2 }, ByApply((ParSeq) b.append(1).append(2).result()));
        }
        Combiner kept = new ArrayCombiner(), fresh = new ArrayCombiner();
        // reuse gives the combiner held in Some, or the fresh one when given the empty option.
        Assert.Same(kept, p.reuse(new Some(kept), fresh));
        Assert.Same(fresh, p.reuse(OptionNone.EmptyOption, fresh));
        // The function receives the view as a sequential one, and its reversed result comes back
        // as a ParSeq.
        Assert.Equal(new object[] { 5, 4, 9, 9, 1 }, ByApply((ParSeq) p.sequentially(F(s => ((SeqViewLike) s).reverse()))));
        // The id letters of the nested views are joined, outermost first.
        Assert.Equal("RPR", new Reversed(new Patched(r, 0, Seq(), 0)).viewIdString());
        Assert.Equal("ParSeqViewR(...)", r.viewToString());
    }

    /// <summary>
    /// Has no members; it serves only as a task support distinct from the default.
    /// </summary>
    private sealed class OwnTaskSupport : TaskSupport
    {
    }
}
