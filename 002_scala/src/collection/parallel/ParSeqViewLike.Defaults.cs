/*
 * Supplies default bodies for the members of a parallel sequence view, each forwarding to the
 * static helper classes so that every view type shares one implementation. Slicing, taking and
 * dropping all pass through newSliced, so a view that replaces that one member changes all three.
 * The explicit ParIterableViewLike members send drop, take and slice back to the sequence
 * versions, and send the predicate members to bid, which computes their elements at once.
 * Iteration passes through splitter, which by default walks the view by index; the Reversed
 * interface replaces both splitter and seq with its own.
 */
namespace scala.collection.parallel {
    /// <summary>The defaults of a parallel sequence view: each forwards to the view helpers.</summary>
    public partial interface ParSeqViewLike {
        /// <summary>
        /// Grouping reads every element now. Each key maps to a view of its group's elements, and
        /// those elements are copied into an array when the map is built.
        /// </summary>
        immutable.ParMap groupBy(Function1 f) => boe.groupBy(this, f);

        new ParSeqView reverse() => boe.reverse(this);

        /// <summary>
        /// drop(n) becomes slice(n, int.MaxValue), and take(n) becomes slice(0, n). newSliced
        /// clamps both ends to the length, so an n past the end gives an empty view rather than an
        /// error.
        /// </summary>
        new ParSeqView drop(int n) => boe.drop(this, n);

        new ParSeqView take(int n) => boe.take(this, n);

        new ParSeqView slice(int from, int until) => boe.slice(this, from, until);

        /// <summary>
        /// These explicit implementations make the sequence view answer the iterable-view drop,
        /// take and slice as well, so both ways of calling give the same slice view.
        /// </summary>
        ParIterableView ParIterableViewLike.drop(int n) => drop(n);

        ParIterableView ParIterableViewLike.take(int n) => take(n);

        ParIterableView ParIterableViewLike.slice(int from, int until) => slice(from, until);

        /// <summary>
        /// The predicate members are not lazy. bid enumerates this whole view when called and holds
        /// the kept elements in an array behind the returned view.
        /// </summary>
        ParIterableView ParIterableViewLike.dropWhile(Function1 pred) => bid.dropWhile(this, pred);

        ParIterableView ParIterableViewLike.takeWhile(Function1 pred) => bid.takeWhile(this, pred);

        ParIterableView ParIterableViewLike.filterNot(Function1 pred) => bid.filterNot(this, pred);

        ParIterableView ParIterableViewLike.filter(Function1 pred) => bid.filter(this, pred);

        /// <summary>
        /// These builders back every transformation. Each makes a new view that reads this one by
        /// index, while collection arguments such as that are copied when the view is made.
        /// </summary>
        Transformed newZippedAll(GenIterable that, object thisElem, object thatElem) => boe.newZippedAll(this, that, thisElem, thatElem);

        Transformed newZipped(GenIterable that) => boe.newZipped(this, that);

        Transformed newMapped(Function1 f) => boe.newMapped(this, f);

        Transformed newForced(Function0 xs) => boe.newForced(this, xs);

        Transformed newAppended(GenTraversable that) => boe.newAppended(this, that);

        Transformed newSliced(scala.collection.generic.SliceInterval endpoints) => boe.newSliced(this, endpoints);

        /// <summary>
        /// Iteration is the splitter, so a view that replaces splitter also changes iterator.
        /// </summary>
        new SeqSplitter iterator() => bpp.iterator(this);

        new SeqView seq() => new IndexedSeqView(this);

        /// <summary>
        /// The default splitter runs from 0 to length() in steps of 1 and reads each element
        /// through apply only when it is reached. The length is read once, when the splitter is
        /// made.
        /// </summary>
        SeqSplitter splitter() => new IndexedSplitter(this);

        /// <summary>A view made from a parent view; every view of this code is one.</summary>
        public new interface Transformed : ParSeqView, ParIterableViewLike.Transformed {
            ParSeqViewLike ParentAsParSeqViewLike();

            string viewIdentifier();

            string viewIdString();

            /// <summary>
            /// The task support is held per view. bif.tasksupport falls back to
            /// DefaultTaskSupport.Instance while this field is null.
            /// </summary>
            TaskSupport TaskSupportField();

            void SetTaskSupportField(TaskSupport x);
        }

        public interface Reversed : Transformed {
            ParSeqViewLike ParentAsParSeqView();

            /// <summary>
            /// A reversed view replaces the default forward index walk with its own splitter and
            /// seq.
            /// </summary>
            SeqSplitter ParSeqViewLike.splitter() => ReversedParSeqViewOps.splitter(this);

            SeqView ParSeqViewLike.seq() => ReversedParSeqViewOps.seq(this);
        }

        public interface Patched : Transformed {
            int @from();

            GenSeq patch();

            int replaced();

            int CachedLength();
        }

        public static class bpp {
            public static void kku(ParSeqViewLike self) {
            }

            public static SeqSplitter iterator(ParSeqViewLike self) => self.splitter();

            /// <summary>
            /// The size is the length, so it costs no walk over the elements.
            /// </summary>
            public static int size(ParSeqViewLike self) => self.length();
        }

        public static class bqe {
            /// <summary>
            /// The patch's elements are copied into a new parallel array sequence on every call.
            /// </summary>
            public static ParSeq patchPar(Patched self) => ParArraySeq.of(Elements.of(self.patch()));

            public static SeqView seq(Patched self) => new IndexedSeqView(self);

            public static SeqSplitter splitter(Patched self) => new IndexedSplitter(self);
        }

        public sealed partial class ReversedParSeqView {
            private readonly ParSeqViewLike kmv;
            private object kmx;
            private volatile int underlyingState;
            /// <summary>
            /// These fields are volatile, so a task support set on one thread is read by another
            /// without a lock.
            /// </summary>
            private volatile TaskSupport taskSupport;

            public TaskSupport TaskSupportField() {
                return this.taskSupport;
            }

            public void SetTaskSupportField(TaskSupport x) {
                this.taskSupport = x;
            }

            public override string ToString() {
                // The text is "ParSeqView", then the view id, then every element joined by ", " in
                // parentheses, so printing a view enumerates all of it.
                return bof.ToString(this);
            }
        }

        public sealed partial class PatchedParSeqView {
            /// <summary>
            /// The four fields are assigned before any of the calls below, so they already hold
            /// their values while those calls run.
            /// </summary>
            public PatchedParSeqView(ParSeqViewLike outer, int from, GenSeq patch, int replaced) {
                this.outerView = outer;
                this.fromIndex = from;
                this.patchSeq = patch;
                this.replacedCount = replaced;
                vj.gwo(this);
                vh.gwj(this);
                vg.gwi(this);
                xg.gzu(this);
                aej.hmn(this);
                scala.collection.generic.vd.gwc(this);
                vk.gwp(this);
                xh.gzv(this);
                aek.hmo(this);
                va.gvz(this);
                xi.gzw(this);
                ael.hmp(this);
                GenTraversableViewLike.abn.hja(this);
                GenIterableViewLike.abz.hjl(this);
                GenSeqViewLike.acv.hkl(this);
                GenSeqViewLike.adi.hkx(this);
                scala.collection.generic.big.jxo(this);
                aom.iex(this);
                bif.jxn(this);
                bie.jxi(this);
                bid.jxh(this);
                bog.kiz(this);
                bof.kiw(this);
                boe.kiv(this);
                ParIterableViewLike.blb.kad(this);
                ParSeqViewLike.bpp.kku(this);
            }
        }
    }
}
