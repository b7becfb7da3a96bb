/*
 * Checks that reversed and patched parallel sequence views over a five-element array give the
 * expected elements whether read by index, walked through a splitter or turned into a sequential
 * view, and that the two wrappers compose. The helpers build a fresh view for each test, read any
 * sequence by calling apply for each index up to its length, and drain an iterator into an array,
 * so every assertion compares plain object arrays.
 */
using System;
using System.Linq;
using scala.collection;
using scala.collection.parallel;
using Xunit;
using Patched = scala.collection.parallel.ParSeqViewLike.PatchedParSeqView;
using Reversed = scala.collection.parallel.ParSeqViewLike.ReversedParSeqView;

public class ParallelViewTests
{
    /// <summary>
    /// The cast selects the view() of ParSeqLike, and each call wraps a new array, so tests share
    /// no state.
    /// </summary>
    internal static ParSeqView View(params object[] xs) => ((ParSeqLike) new ParArraySeq(xs)).view();

    internal static ParSeqView OneToFive() => View(1, 2, 3, 4, 5);

    /// <summary>
    /// Reads by index instead of iterating, so apply's index mapping is tested apart from the
    /// splitter: a view of length 5 is asked for apply(0) through apply(4).
    /// </summary>
    internal static object[] ByApply(GenSeq s) => Enumerable.Range(0, s.length()).Select(s.apply).ToArray();

    internal static object[] Walk(Iterator it) => Elements.of(() => it).ToArray();

    /// <summary>
    /// from is the first parent index replaced, replaced is how many parent elements are dropped,
    /// and patch holds the inserted elements, exposed as an indexed view of length patch.Length.
    /// The constructor takes replaced last.
    /// </summary>
    private static Patched Patch(ParSeqViewLike parent, int from, int replaced, params object[] patch) =>
        new Patched(parent, from, new IndexedSeqView(patch.Length, i => patch[i]), replaced);

    [Fact]
    public void ReversedViewGivesTheParentBackwards()
    {
        ParSeqView source = OneToFive();
        Reversed reversed = Assert.IsType<Reversed>(source.reverse());
        object[] expected = { 5, 4, 3, 2, 1 };
        Assert.Equal(expected, ByApply(reversed));
        Assert.Equal(expected, Walk(reversed.splitter()));
        // Reversing the splitter of a reversed view gives back the parent order.
        Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, Walk(((SeqSplitter) reversed.splitter()).reverse()));
        Assert.Equal(expected, ByApply((GenSeq) reversed.seq()));
        Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, ByApply(((SeqViewLike) reversed.seq()).reverse()));
        // The reversal and its source report the same underlying object.
        Assert.Same(((ParSeqViewLike.Transformed) source).underlying(), reversed.underlying());
        Assert.Equal("ParSeqViewR(5, 4, 3, 2, 1)", reversed.ToString());
        Assert.Equal(5, reversed.head());
        // Index 5 is one past the last of the five elements.
        Assert.Throws<IndexOutOfRangeException>(() => reversed.apply(5));
    }

    [Fact]
    public void PatchedViewReplacesFromItsIndex()
    {
        // From index 1, the two elements 2 and 3 are replaced by 9 and 9, so the length stays 5.
        Patched patched = Patch(OneToFive(), 1, 2, 9, 9);
        object[] expected = { 1, 9, 9, 4, 5 };
        Assert.Equal(expected, ByApply(patched));
        Assert.Equal(expected, Walk(patched.splitter()));
        Assert.Equal(expected, ByApply(patched.seq()));
        Assert.Equal(new object[] { 1, 9, 9, 4, 5 }, ByApply(Assert.IsType<Patched>(patched.patch(1, new IndexedSeqView(2, i => 9), 2, null))));
        Assert.Equal(5, patched.size());
        Assert.Equal("1-9-9-4-5", patched.mkString("-"));
        Assert.Equal("ParSeqViewP(1, 9, 9, 4, 5)", patched.ToString());
        // patchPar holds only the inserted elements.
        Assert.Equal(new object[] { 9, 9 }, ByApply(patched.patchPar()));
        Assert.Throws<IndexOutOfRangeException>(() => patched.apply(-1));
        Assert.Throws<IndexOutOfRangeException>(() => patched.apply(5));
    }

    [Fact]
    public void PatchesCombineWithReversalAndStopAtTheEnd()
    {
        // Reversing after patching flips 1, 9, 9, 4, 5, while patching the reversed 5, 4, 3, 2, 1
        // at index 1 replaces 4 and 3.
        Assert.Equal(new object[] { 5, 4, 9, 9, 1 }, ByApply(new Reversed(Patch(OneToFive(), 1, 2, 9, 9))));
        Assert.Equal(new object[] { 5, 9, 9, 2, 1 }, ByApply(Patch(OneToFive().reverse(), 1, 2, 9, 9)));
        // A from equal to the length appends 7, and a replaced count past the end drops only what
        // exists: from 3 with 10 drops 4 and 5, giving 1, 2, 3, 7.
        Assert.Equal(new object[] { 1, 2, 3, 4, 5, 7 }, ByApply(Patch(OneToFive(), 5, 3, 7)));
        Assert.Equal(new object[] { 1, 2, 3, 7 }, ByApply(Patch(OneToFive(), 3, 10, 7)));
        // An empty patch only removes 2 and 3, and the reversed splitter sees the same removal.
        Assert.Equal(new object[] { 1, 4, 5 }, ByApply(Patch(OneToFive(), 1, 2)));
        Assert.Equal(new object[] { 5, 4, 1 }, Walk(new Reversed(Patch(OneToFive(), 1, 2)).splitter()));
    }
}
