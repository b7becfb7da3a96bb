/*
 * These interfaces describe parallel collections. ParIterableLike declares the transformations and
 * gives conversions that default to bif helpers. ParSeqLike supplies the transformations by making
 * a view of itself and applying the same operation to that view; its iterators and sequential
 * forms read elements by index. The view interfaces narrow results to views, and Ops and the scan
 * classes only hold what they are given.
 */
namespace scala.collection.parallel {
    /// <summary>The operations of a parallel collection.</summary>
    public interface ParIterableLike {
        /// <summary>
        /// Each conversion, and repr, passes this collection as self to a bif helper.
        /// </summary>
        immutable.ParMap toMap(TypeEvidence ev) => bif.toMap(this, ev);

        immutable.ParSet toSet() => bif.toSet(this);

        ParIterable toIterable() => bif.toIterable(this);

        ParIterable par() => bif.par(this);

        ParIterable repr() => bif.repr(this);

        /// <summary>The sequential form of the same elements.</summary>
        Iterable seq();

        Splitter iterator();

        /// <summary>
        /// There are no defaults here; ParSeqLike supplies these through its view.
        /// </summary>
        ParIterable dropWhile(Function1 pred);

        ParIterable takeWhile(Function1 pred);

        ParIterable filterNot(Function1 pred);

        ParIterable filter(Function1 pred);

        ParIterable drop(int n);

        ParIterable take(int n);

        ParIterable slice(int from, int until);

        /// <summary>
        /// Marker interfaces for the roles Ops plays; none declares a member.
        /// </summary>
        public interface TaskOps {
        }

        public interface StrictSplitterCheckTask {
        }

        public interface NonDivisible {
        }

        public interface SignallingOps {
        }

        public interface BuilderOps {
        }

        /// <summary>Holds the task, signalling object, builder or body that it gives operations to.</summary>
        public sealed class Ops : TaskOps, NonDivisible, SignallingOps, BuilderOps {
            private readonly object wrapped;

            public Ops(object wrapped) {
                this.wrapped = wrapped;
            }
        }

        /// <summary>A node of a scan over the collection it was made for.</summary>
        public sealed class bhr {
            private readonly ParIterableLike self;

            public bhr(ParIterableLike self) {
                this.self = self;
            }
        }

        /// <summary>A leaf of a scan over the collection it was made for.</summary>
        public sealed class bhs {
            private readonly ParIterableLike self;

            public bhs(ParIterableLike self) {
                this.self = self;
            }
        }
    }

    public interface ParIterable : ParIterableLike, GenIterable, scala.collection.generic.GenericParTemplate, Parallel {
    }

    /// <summary>A parallel sequence: its defaults read the elements by index.</summary>
    public interface ParSeqLike : ParIterableLike, GenSeq {
        /// <summary>
        /// bog.view gives the view that reverse and the transformations below act on.
        /// </summary>
        ParSeqView view() => bog.view(this);

        ParSeq toSeq() => bog.toSeq(this);

        /// <summary>
        /// distinct, intersect and diff are left to bog rather than going through a view.
        /// </summary>
        ParSeq distinct() => bog.distinct(this);

        ParSeq intersect(GenSeq that) => bog.intersect(this, that);

        ParSeq diff(GenSeq that) => bog.diff(this, that);

        /// <summary>
        /// Reverses the view of this sequence, not the sequence itself.
        /// </summary>
        ParSeq reverse() => view().reverse();

        /// <summary>
        /// Hides the GenIterable iterator; the explicit form below also gives an IndexedSplitter
        /// over this sequence.
        /// </summary>
        new PreciseSplitter iterator() => new IndexedSplitter(this);

        Splitter ParIterableLike.iterator() => new IndexedSplitter(this);

        /// <summary>
        /// All three sequential forms are a new IndexedSeqView over this. It takes the length when
        /// it is made and reads elements through apply when they are asked for.
        /// </summary>
        Iterable ParIterableLike.seq() => new IndexedSeqView(this);

        TraversableOnce GenTraversableOnce.seq() => new IndexedSeqView(this);

        Traversable GenTraversable.seq() => new IndexedSeqView(this);

        /// <summary>
        /// Each of these calls view() to make a fresh view and applies the same operation to it.
        /// </summary>
        ParIterable ParIterableLike.dropWhile(Function1 pred) => view().dropWhile(pred);

        ParIterable ParIterableLike.takeWhile(Function1 pred) => view().takeWhile(pred);

        ParIterable ParIterableLike.filterNot(Function1 pred) => view().filterNot(pred);

        ParIterable ParIterableLike.filter(Function1 pred) => view().filter(pred);

        ParIterable ParIterableLike.drop(int n) => view().drop(n);

        ParIterable ParIterableLike.take(int n) => view().take(n);

        ParIterable ParIterableLike.slice(int from, int until) => view().slice(from, until);
    }

    public interface ParSeq : ParSeqLike, ParIterable {
    }

    public interface ParIterableViewLike : ParIterable, GenIterableViewLike {
        /// <summary>
        /// Hides the ParIterable versions so that a view's transformations are typed as views.
        /// </summary>
        new ParIterableView dropWhile(Function1 pred);

        new ParIterableView takeWhile(Function1 pred);

        new ParIterableView filterNot(Function1 pred);

        new ParIterableView filter(Function1 pred);

        new ParIterableView drop(int n);

        new ParIterableView take(int n);

        new ParIterableView slice(int from, int until);

        /// <summary>
        /// Brings the transformed-view contract of the general view traits to parallel views.
        /// </summary>
        public new interface Transformed : GenTraversableViewLike.Transformed {
        }

        public static class blb {
            /// <summary>
            /// Nothing to set up.
            /// </summary>
            public static void kad(ParIterableViewLike self) {
            }
        }
    }

    /// <summary>
    /// A marker for parallel iterable views; it adds no members.
    /// </summary>
    public interface ParIterableView : ParIterableViewLike {
    }

    /// <summary>
    /// A marker for parallel sequence views; it adds no members.
    /// </summary>
    public interface ParSeqView : ParSeqViewLike {
    }
}
