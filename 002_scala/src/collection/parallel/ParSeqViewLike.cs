/*
 * Defines two lazily evaluated views over a parent parallel sequence view. ReversedParSeqView
 * presents its parent in reverse order, and PatchedParSeqView holds a start index, a patch
 * sequence and a replaced count next to its parent. Almost every member forwards to a static
 * helper, passing the instance as its first argument, so the classes mainly hold per-instance
 * state: the parent reference, a task-support slot, and values built once on first use under
 * lock(this) behind a state flag. ReversedParSeqViewOps derives the reversed splitter and
 * sequential view from the parent's. Many public members cast this to an interface and call the
 * same-named member there, so their result comes from that interface's implementation.
 */
namespace scala.collection.parallel {
    using System;
    using System.Runtime.CompilerServices;

    using ClassManifest = scala.reflect.ClassManifest;

    /// <summary>A template view of a non-strict view of this parallel sequence, possibly with a function
    ///           composed with it that transforms the underlying sequence lazily during the traversal.
    /// </summary>
    public partial interface ParSeqViewLike : GenSeqView, ParIterableView, ParSeq {
        public sealed partial class ReversedParSeqView : ParSeqViewLike.Reversed {
            /// <summary>
            /// maxBy and minBy below pass f and the ordering cmp to bif unchanged. Neither method
            /// applies f or compares elements itself, so what happens on an empty view is decided
            /// entirely by bif.maxBy or bif.minBy.
            /// </summary>
            public object maxBy(Function1 f, scala.math.Ordering cmp) {
                return bif.maxBy(this, f, cmp);
            }

            public object minBy(Function1 f, scala.math.Ordering cmp) {
                return bif.minBy(this, f, cmp);
            }

            /// <summary>
            /// forall, exists and find hand pred to bif unevaluated. None of the three calls pred
            /// here, so how early a search stops is governed by bif alone.
            /// </summary>
            public bool forall(Function1 pred) {
                return bif.forall(this, pred);
            }

            public bool exists(Function1 pred) {
                return bif.exists(this, pred);
            }

            public Option find(Function1 pred) {
                return bif.find(this, pred);
            }

            /// <summary>
            /// Two overloads. Without an argument, bif.combinerFactory works from this view alone.
            /// With cbf it also receives that Function0, which this method passes on without
            /// invoking.
            /// </summary>
            public CombinerFactory combinerFactory() {
                return bif.combinerFactory(this);
            }

            public CombinerFactory combinerFactory(Function0 cbf) {
                return bif.combinerFactory(this, cbf);
            }

            /// <summary>
            /// The seed z, the operator op and the builder factory bf all go to bif.scan as given.
            /// Nothing here checks whether op is associative.
            /// </summary>
            public object scan(object z, Function2 op, scala.collection.generic.CanBuildFrom bf) {
                return bif.scan(this, z, op, bf);
            }

            /// <summary>
            /// The three copyToArray overloads differ only in how many of start and len they pass
            /// on. No default is filled in and no bound is checked here, so bif.copyToArray sees
            /// exactly the arguments given.
            /// </summary>
            public void copyToArray(object xs) {
                bif.copyToArray(this, xs);
            }

            public void copyToArray(object xs, int start) {
                bif.copyToArray(this, xs, start);
            }

            public void copyToArray(object xs, int start, int len) {
                bif.copyToArray(this, xs, start, len);
            }

            /// <summary>
            /// toParCollection and toParMap pass the Function0 cbf through without calling it.
            /// toParMap also forwards the type evidence ev that the map conversion needs.
            /// </summary>
            public object toParCollection(Function0 cbf) {
                return bif.toParCollection(this, cbf);
            }

            public object toParMap(Function0 cbf, TypeEvidence ev) {
                return bif.toParMap(this, cbf, ev);
            }

            /// <summary>
            /// The ClassManifest a goes to bif.toArray unchanged. That helper builds and fills the
            /// array.
            /// </summary>
            public object toArray(ClassManifest a) {
                return bif.toArray(this, a);
            }

            /// <summary>
            /// Each strict conversion from toList to toTraversable takes only this view and returns
            /// whatever collection its bif helper builds.
            /// </summary>
            public global::scala.collection.immutable.List toList() {
                return bif.toList(this);
            }

            public global::scala.collection.immutable.IndexedSeq toIndexedSeq() {
                return bif.toIndexedSeq(this);
            }

            public global::scala.collection.immutable.Stream toStream() {
                return bif.toStream(this);
            }

            public Iterator toIterator() {
                return bif.toIterator(this);
            }

            public global::scala.collection.mutable.Buffer toBuffer() {
                return bif.toBuffer(this);
            }

            public GenTraversable toTraversable() {
                return bif.toTraversable(this);
            }

            /// <summary>
            /// This explicit implementation is reachable only through a ParIterableLike reference.
            /// The public toIterable further down makes exactly that cast, so both paths end at
            /// bif.toIterable(this).
            /// </summary>
            ParIterable ParIterableLike.toIterable() {
                return bif.toIterable(this);
            }

            /// <summary>
            /// Explicit ParIterableLike.toSet. The public toSet below casts this to ParIterableLike
            /// and lands here, returning the ParSet under the wider GenSet type.
            /// </summary>
            scala.collection.parallel.immutable.ParSet ParIterableLike.toSet() {
                return bif.toSet(this);
            }

            /// <summary>
            /// Explicit ParIterableLike.toMap. The public toMap(ev) below reaches it by an
            /// interface cast, so ev travels through both methods to bif.toMap untouched.
            /// </summary>
            scala.collection.parallel.immutable.ParMap ParIterableLike.toMap(TypeEvidence ev) {
                return bif.toMap(this, ev);
            }

            /// <summary>
            /// This view adds no logic of its own to the block size used for scans. Whatever
            /// bif.scanBlockSize returns for this view is used as is.
            /// </summary>
            public int scanBlockSize() {
                return bif.scanBlockSize(this);
            }

            /// <summary>
            /// Folds from seed z with op through bif.jxl. FoldAccumulateRight below uses bif.jxm
            /// instead, so the two methods differ only in which helper runs.
            /// </summary>
            public object FoldAccumulate(object z, Function2 op) {
                return bif.jxl(this, z, op);
            }

            public object FoldAccumulateRight(object z, Function2 op) {
                return bif.jxm(this, z, op);
            }

            /// <summary>
            /// The debugging members from here to printDebugBuffer all forward to bif with this
            /// view. debuglog also passes the message s, and debugclear and printDebugBuffer return
            /// nothing.
            /// </summary>
            public string debugInformation() {
                return bif.debugInformation(this);
            }

            public Seq brokenInvariants() {
                return bif.brokenInvariants(this);
            }

            public scala.collection.mutable.ArrayBuffer debugBuffer() {
                return bif.debugBuffer(this);
            }

            public void debugclear() {
                bif.debugclear(this);
            }

            public scala.collection.mutable.ArrayBuffer debuglog(string s) {
                return bif.debuglog(this, s);
            }

            public void printDebugBuffer() {
                bif.printDebugBuffer(this);
            }

            /// <summary>
            /// parCombiner comes from aom, while newBuilder and both genericBuilder forms below
            /// come from scala.collection.generic.big. The builder-related members therefore rely
            /// on two different helpers.
            /// </summary>
            public Combiner parCombiner() {
                return aom.parCombiner(this);
            }

            public scala.collection.mutable.Builder newBuilder() {
                return scala.collection.generic.big.newBuilder(this);
            }

            /// <summary>
            /// Explicit GenericParTemplate.genericBuilder, returning a Combiner. The public
            /// genericBuilder further down casts to GenericParTemplate and returns this same
            /// Combiner typed as a Builder.
            /// </summary>
            Combiner scala.collection.generic.GenericParTemplate.genericBuilder() {
                return scala.collection.generic.big.genericBuilder(this);
            }

            public Combiner genericCombiner() {
                return scala.collection.generic.big.genericCombiner(this);
            }

            /// <summary>
            /// length, apply and viewIdentifier all forward to GenSeqViewLike.adi.
            /// PatchedParSeqView uses GenSeqViewLike.adj for the same three members.
            /// </summary>
            public int length() {
                return GenSeqViewLike.adi.length(this);
            }

            /// <summary>
            /// idx is not range-checked here. Any bound check, and the exception for an index
            /// outside 0 to length()-1, is left to GenSeqViewLike.adi.apply.
            /// </summary>
            public object apply(int idx) {
                return GenSeqViewLike.adi.apply(this, idx);
            }

            public string viewIdentifier() {
                return GenSeqViewLike.adi.viewIdentifier(this);
            }

            /// <summary>
            /// Computes the underlying collection once and then serves it from kmx. The state bit
            /// with value 2 records that kmx has been filled.
            /// </summary>
            object GenTraversableViewLike.Transformed.underlying() {
                // This first test runs without the lock, so calls after initialization return kmx
                // at once. For example, once underlyingState is 2, 2 & 2 is nonzero and the block
                // is skipped.
                if ((underlyingState & 2) == 0) {
                    // Locks the view instance itself. CachedLength, ScanNode and ScanLeaf in
                    // PatchedParSeqView use the same pattern, and any outside code that locks this
                    // object also waits here.
                    lock (this) {
                        // A second test under the lock is needed because another thread may have
                        // filled kmx while this one waited. Without it, abn.underlying could run
                        // twice.
                        if ((underlyingState & 2) == 0) {
                            // The value is stored before the flag is set, so the flag never
                            // signals that a value is ready before kmx holds it.
                            this.kmx = GenTraversableViewLike.abn.underlying(this);
                            // OR sets only the bit with value 2. Any other bits of underlyingState
                            // keep their values, for example 1 | 2 gives 3.
                            this.underlyingState |= 2;
                        }
                    }
                }
                // After the first call this returns the cached value. A null result from
                // abn.underlying is cached the same way, because the flag bit, not the value,
                // marks completion.
                return kmx;
            }

            /// <summary>
            /// viewIdString comes from GenTraversableViewLike.abn, and viewToString below comes
            /// from va. The two string forms of the view are produced by different helpers.
            /// </summary>
            public string viewIdString() {
                return GenTraversableViewLike.abn.viewIdString(this);
            }

            public string viewToString() {
                return va.viewToString(this);
            }

            /// <summary>
            /// unzip, unzip3, flatten and transpose each take a function that turns one element
            /// into a pair, a triple or a traversable. scala.collection.generic.vd applies it, not
            /// this class.
            /// </summary>
            public Tuple2 unzip(Function1 asPair) {
                return scala.collection.generic.vd.unzip(this, asPair);
            }

            public Tuple3 unzip3(Function1 asTriple) {
                return scala.collection.generic.vd.unzip3(this, asTriple);
            }

            public GenTraversable flatten(Function1 asTraversable) {
                return scala.collection.generic.vd.flatten(this, asTraversable);
            }

            public GenTraversable transpose(Function1 asTraversable) {
                return scala.collection.generic.vd.transpose(this, asTraversable);
            }

            /// <summary>
            /// From isDefinedAt through union, the index and search members forward to aej.
            /// Overloads that differ by an extra from or end argument pass it only when the caller
            /// supplies it.
            /// </summary>
            public bool isDefinedAt(int idx) {
                return aej.isDefinedAt(this, idx);
            }

            public int prefixLength(Function1 p) {
                return aej.prefixLength(this, p);
            }

            public int indexWhere(Function1 p) {
                return aej.indexWhere(this, p);
            }

            /// <summary>
            /// The single-argument indexOf does not pass a start index. Any default start position
            /// is chosen inside aej.indexOf, not here.
            /// </summary>
            public int indexOf(object elem) {
                return aej.indexOf(this, elem);
            }

            public int indexOf(object elem, int from) {
                return aej.indexOf(this, elem, from);
            }

            public int lastIndexOf(object elem) {
                return aej.lastIndexOf(this, elem);
            }

            public int lastIndexOf(object elem, int end) {
                return aej.lastIndexOf(this, elem, end);
            }

            public int lastIndexWhere(Function1 p) {
                return aej.lastIndexWhere(this, p);
            }

            /// <summary>
            /// startsWith and union each come in a GenSeq and a Seq overload. C# picks one by the
            /// static type of that, and both reach aej with the same argument.
            /// </summary>
            public bool startsWith(GenSeq that) {
                return aej.startsWith(this, that);
            }

            public bool startsWith(Seq that) {
                return aej.startsWith(this, that);
            }

            public object union(GenSeq that, scala.collection.generic.CanBuildFrom bf) {
                return aej.union(this, that, bf);
            }

            public object union(Seq that, scala.collection.generic.CanBuildFrom bf) {
                return aej.union(this, that, bf);
            }

            /// <summary>
            /// GetHashCode and Equals both go to aej. .NET hashing collections such as Dictionary
            /// require objects that are Equal to have equal hash codes, so a change to one of these
            /// two must be matched in the other.
            /// </summary>
            public override int GetHashCode() {
                return aej.GetHashCode(this);
            }

            public override bool Equals(object that) {
                return aej.Equals(this, that);
            }

            /// <summary>
            /// isEmpty and head use xg, while isTraversableAgain and tail below use vg. What head
            /// or tail does on an empty view is decided there.
            /// </summary>
            public bool isEmpty() {
                return xg.isEmpty(this);
            }

            public object head() {
                return xg.head(this);
            }

            public bool isTraversableAgain() {
                return vg.isTraversableAgain(this);
            }

            public object tail() {
                return vg.tail(this);
            }

            /// <summary>
            /// FoldInit passes seed z and operator op to vj.gwn. It is separate from the two
            /// FoldAccumulate methods, which use bif.
            /// </summary>
            public object FoldInit(object z, Function2 op) {
                return vj.gwn(this, z, op);
            }

            /// <summary>
            /// The seven Parent accessors below all return the same field kmv, the outer view given
            /// to the constructor. They differ only in static type, so callers get the parent as
            /// the interface they need without casting it themselves.
            /// </summary>
            public ParSeqViewLike ParentAsParSeqView() {
                return this.kmv;
            }

            public ParSeqViewLike ParentAsParSeqViewLike() {
                return this.kmv;
            }

            public ParIterableViewLike ParentAsParIterableViewLike() {
                return this.kmv;
            }

            public GenSeqViewLike ParentAsGenSeqView() {
                return this.kmv;
            }

            public GenSeqViewLike ParentAsGenSeqViewLike() {
                return this.kmv;
            }

            public GenIterableViewLike ParentAsGenIterableViewLike() {
                return this.kmv;
            }

            public GenTraversableViewLike ParentAsGenTraversableViewLike() {
                return this.kmv;
            }

            /// <summary>
            /// Calls the explicit underlying above and casts the result to Parallel. A result that
            /// is not a Parallel throws InvalidCastException, while a null result passes through as
            /// null.
            /// </summary>
            public Parallel underlying() {
                return (Parallel) ((GenTraversableViewLike.Transformed)this).underlying();
            }

            /// <summary>
            /// Routes through the explicit GenericParTemplate.genericBuilder in this class, so the
            /// object returned is the Combiner made by big.genericBuilder(this).
            /// </summary>
            public scala.collection.mutable.Builder genericBuilder() {
                return ((scala.collection.generic.GenericParTemplate)this).genericBuilder();
            }

            /// <summary>
            /// The cast sends this call to the explicit ParIterableLike.toMap above. The ParMap
            /// from bif comes back typed as GenMap.
            /// </summary>
            public GenMap toMap(TypeEvidence ev) {
                return ((ParIterableLike)this).toMap(ev);
            }

            /// <summary>
            /// Reaches the explicit ParIterableLike.toSet through the cast. The result is the same
            /// object bif.toSet(this) gives.
            /// </summary>
            public GenSet toSet() {
                return ((ParIterableLike)this).toSet();
            }

            /// <summary>
            /// Reaches the explicit ParIterableLike.toIterable, so the public and interface forms
            /// of toIterable always return the result of one bif.toIterable call.
            /// </summary>
            public GenIterable toIterable() {
                return ((ParIterableLike)this).toIterable();
            }

            /// <summary>
            /// par and repr are resolved through the ParIterableLike interface. Their result
            /// depends on how this class satisfies that interface, not on code in these two
            /// methods.
            /// </summary>
            public Parallel par() {
                return ((ParIterableLike)this).par();
            }

            public object repr() {
                return ((ParIterableLike)this).repr();
            }

            /// <summary>
            /// dropWhile, takeWhile, filterNot and filter are each exposed twice, publicly and
            /// through ParIterableLike. Both forms call the same-named member through
            /// ParIterableViewLike, so they agree whichever static type the caller holds.
            /// </summary>
            public object dropWhile(Function1 pred) {
                return ((ParIterableViewLike)this).dropWhile(pred);
            }

            ParIterable ParIterableLike.dropWhile(Function1 pred) {
                return ((ParIterableViewLike)this).dropWhile(pred);
            }

            public object takeWhile(Function1 pred) {
                return ((ParIterableViewLike)this).takeWhile(pred);
            }

            ParIterable ParIterableLike.takeWhile(Function1 pred) {
                return ((ParIterableViewLike)this).takeWhile(pred);
            }

            public object filterNot(Function1 pred) {
                return ((ParIterableViewLike)this).filterNot(pred);
            }

            ParIterable ParIterableLike.filterNot(Function1 pred) {
                return ((ParIterableViewLike)this).filterNot(pred);
            }

            public object filter(Function1 pred) {
                return ((ParIterableViewLike)this).filter(pred);
            }

            ParIterable ParIterableLike.filter(Function1 pred) {
                return ((ParIterableViewLike)this).filter(pred);
            }

            /// <summary>
            /// view, toSeq, distinct, intersect and diff are reached through the ParSeqLike
            /// interface, and that interface's implementation supplies their result.
            /// </summary>
            public ParIterableView view() {
                return ((ParSeqLike)this).view();
            }

            public GenSeq toSeq() {
                return ((ParSeqLike)this).toSeq();
            }

            public object distinct() {
                return ((ParSeqLike)this).distinct();
            }

            public object intersect(GenSeq that) {
                return ((ParSeqLike)this).intersect(that);
            }

            public object diff(GenSeq that) {
                return ((ParSeqLike)this).diff(that);
            }

            /// <summary>
            /// groupBy, reverse, drop, take and slice go through ParSeqViewLike. For example, the
            /// three drop forms (public, ParIterableLike and ParIterableViewLike) all call
            /// ParSeqViewLike.drop(n), so they return the same view for the same n.
            /// </summary>
            public GenMap groupBy(Function1 f) {
                return ((ParSeqViewLike)this).groupBy(f);
            }

            public object reverse() {
                return ((ParSeqViewLike)this).reverse();
            }

            ParSeq ParSeqLike.reverse() {
                return ((ParSeqViewLike)this).reverse();
            }

            public object drop(int n) {
                return ((ParSeqViewLike)this).drop(n);
            }

            ParIterable ParIterableLike.drop(int n) {
                return ((ParSeqViewLike)this).drop(n);
            }

            ParIterableView ParIterableViewLike.drop(int n) {
                return ((ParSeqViewLike)this).drop(n);
            }

            public object take(int n) {
                return ((ParSeqViewLike)this).take(n);
            }

            ParIterable ParIterableLike.take(int n) {
                return ((ParSeqViewLike)this).take(n);
            }

            ParIterableView ParIterableViewLike.take(int n) {
                return ((ParSeqViewLike)this).take(n);
            }

            /// <summary>
            /// Both slice bounds pass through without adjustment or validation. The explicit
            /// ParIterableViewLike.slice below uses the parameter names from and until but makes
            /// the identical call.
            /// </summary>
            public object slice(int unc_from, int unc_until) {
                return ((ParSeqViewLike)this).slice(unc_from, unc_until);
            }

            ParIterable ParIterableLike.slice(int unc_from, int unc_until) {
                return ((ParSeqViewLike)this).slice(unc_from, unc_until);
            }

            ParIterableView ParIterableViewLike.slice(int from, int until) {
                return ((ParSeqViewLike)this).slice(from, until);
            }

            /// <summary>
            /// The new-view factories are reached through ParSeqViewLike. Their arguments,
            /// including the fill elements for newZippedAll, are handed on as given.
            /// </summary>
            public ParIterableViewLike.Transformed newZippedAll(GenIterable that, object _thisElem, object _thatElem) {
                return ((ParSeqViewLike)this).newZippedAll(that, _thisElem, _thatElem);
            }

            public ParIterableViewLike.Transformed newZipped(GenIterable that) {
                return ((ParSeqViewLike)this).newZipped(that);
            }

            public ParIterableViewLike.Transformed newMapped(Function1 f) {
                return ((ParSeqViewLike)this).newMapped(f);
            }

            public ParIterableViewLike.Transformed newForced(Function0 xs) {
                return ((ParSeqViewLike)this).newForced(xs);
            }

            public ParIterableViewLike.Transformed newAppended(GenTraversable that) {
                return ((ParSeqViewLike)this).newAppended(that);
            }

            public ParIterableViewLike.Transformed newSliced(scala.collection.generic.SliceInterval _endpoints) {
                return ((ParSeqViewLike)this).newSliced(_endpoints);
            }

            /// <summary>
            /// All four iterator forms call ParSeqViewLike.Transformed.iterator(). The GenIterable,
            /// ParIterableLike, ParSeqLike and public entries therefore return the result of that
            /// one interface member.
            /// </summary>
            Iterator GenIterable.iterator() {
                return ((ParSeqViewLike.Transformed)this).iterator();
            }

            Splitter ParIterableLike.iterator() {
                return ((ParSeqViewLike.Transformed)this).iterator();
            }

            PreciseSplitter ParSeqLike.iterator() {
                return ((ParSeqViewLike.Transformed)this).iterator();
            }

            public IterableSplitter iterator() {
                return ((ParSeqViewLike.Transformed)this).iterator();
            }

            /// <summary>
            /// All four seq forms call ParSeqViewLike.Reversed.seq(). The static types
            /// TraversableOnce, Traversable, Seq and Iterable differ only in what the caller can
            /// see of that result.
            /// </summary>
            TraversableOnce GenTraversableOnce.seq() {
                return ((ParSeqViewLike.Reversed)this).seq();
            }

            Traversable GenTraversable.seq() {
                return ((ParSeqViewLike.Reversed)this).seq();
            }

            public Seq seq() {
                return ((ParSeqViewLike.Reversed)this).seq();
            }

            Iterable ParIterableLike.seq() {
                return ((ParSeqViewLike.Reversed)this).seq();
            }

            /// <summary>
            /// The splitter is resolved through ParSeqViewLike.Reversed, the interface that
            /// ReversedParSeqViewOps.splitter is written against.
            /// </summary>
            public IterableSplitter splitter() {
                return ((ParSeqViewLike.Reversed)this).splitter();
            }

            /// <summary>
            /// The outer view becomes the parent that every Parent accessor returns. It must not be
            /// null.
            /// </summary>
            public ReversedParSeqView(ParSeqViewLike outer) {
                if (outer == null) {
                    // In C#, throw null raises a NullReferenceException. A null outer therefore
                    // stops construction before kmv is set or any setup call runs.
                    throw null;
                }
                // The parent is stored before any setup call. Any of the following calls that
                // reads a Parent accessor then sees outer rather than null.
                this.kmv = outer;
                // The setup calls run in this fixed order, and each receives the partly built
                // instance. Changing the order changes which earlier setup a later step can rely
                // on.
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
                // Runs last, but ReversedParSeqViewOps.Init has an empty body. It adds no state.
                ParSeqViewLike.ReversedParSeqViewOps.Init(this);
            }
        }

        [scala.runtime.Symtab]
        public abstract class ReversedParSeqViewOps {
            /// <summary>
            /// Builds the reversed splitter by asking the parent view for its splitter and
            /// reversing it. For a parent whose splitter yields a, b, c, the result yields c, b, a,
            /// and no elements are copied here.
            /// </summary>
            public static SeqSplitter splitter(ParSeqViewLike.Reversed reversed) {
                return reversed.ParentAsParSeqView().splitter().reverse();
            }

            public static SeqView seq(ParSeqViewLike.Reversed reversed) {
                // The parent's sequential form is cast to SeqViewLike and then reversed, so the
                // parent's seq() must return a SeqViewLike, or the cast throws
                // InvalidCastException. For a parent seq of 1, 2, 3 the result is a view of 3, 2,
                // 1.
                return ((SeqViewLike) ((ParIterableLike) reversed.ParentAsParSeqView()).seq()).reverse();
            }

            /// <summary>
            /// Called at the end of the ReversedParSeqView constructor. It performs no work.
            /// </summary>
            public static void Init(ParSeqViewLike.Reversed reversed) {
            }
        }

        [scala.runtime.Symtab]
        public sealed partial class PatchedParSeqView : ParSeqViewLike.Patched {
            /// <summary>
            /// fromIndex, patchSeq and replacedCount are returned unchanged by from(), patch() and
            /// replaced(). They are readonly, so they are set only during construction.
            /// </summary>
            private readonly int fromIndex;
            private readonly global::scala.collection.GenSeq patchSeq;
            private readonly int replacedCount;
            /// <summary>
            /// The parent view. All seven Parent accessors of this class return it.
            /// </summary>
            private readonly global::scala.collection.parallel.ParSeqViewLike outerView;
            /// <summary>
            /// Volatile so that a value stored by SetTaskSupportField on one thread is seen by
            /// later TaskSupportField reads on other threads.
            /// </summary>
            private volatile global::scala.collection.parallel.TaskSupport taskSupport;
            /// <summary>
            /// Holds the result of GenSeqViewLike.adj.hky. It is valid only after lengthState has
            /// the bit with value 2 set, and CachedLength is its only reader.
            /// </summary>
            private int cachedLength;
            /// <summary>
            /// Backs the explicit underlying(). Its readiness is tracked by the bit with value 2 in
            /// underlyingState.
            /// </summary>
            private object underlyingValue;
            /// <summary>
            /// scanNode and scanLeaf stay null until ScanNode or ScanLeaf first runs, and each is
            /// then built once. A null check, not a flag, marks whether each has been created.
            /// </summary>
            private volatile ParIterableLike.bhr scanNode;
            private volatile ParIterableLike.bhs scanLeaf;
            /// <summary>
            /// Written with a volatile write after cachedLength is stored. A thread that reads the
            /// flag as set then also reads the stored length.
            /// </summary>
            private volatile int lengthState;
            protected internal volatile int underlyingState;
            /// <summary>
            /// patchPar, splitter and seq come from ParSeqViewLike.bqe, while iterator and size
            /// below come from ParSeqViewLike.bpp. splitter and iterator therefore use different
            /// helpers even though both return a SeqSplitter.
            /// </summary>
            public ParSeq patchPar() {
                return ParSeqViewLike.bqe.patchPar(this);
            }

            public SeqSplitter splitter() {
                return ParSeqViewLike.bqe.splitter(this);
            }

            public SeqView seq() {
                return ParSeqViewLike.bqe.seq(this);
            }

            public SeqSplitter iterator() {
                return ParSeqViewLike.bpp.iterator(this);
            }

            public int size() {
                return ParSeqViewLike.bpp.size(this);
            }

            /// <summary>
            /// The newX factories forward to boe. Each returns a further ParSeqViewLike.Transformed
            /// built from this view, and no argument is copied or checked here.
            /// </summary>
            public ParSeqViewLike.Transformed newPrepended(object elem) {
                return boe.newPrepended(this, elem);
            }

            public ParSeqViewLike.Transformed newSliced(scala.collection.generic.SliceInterval _endpoints) {
                return boe.newSliced(this, _endpoints);
            }

            public ParSeqViewLike.Transformed newAppended(GenTraversable that) {
                return boe.newAppended(this, that);
            }

            public ParSeqViewLike.Transformed newForced(Function0 xs) {
                return boe.newForced(this, xs);
            }

            public ParSeqViewLike.Transformed newMapped(Function1 f) {
                return boe.newMapped(this, f);
            }

            public ParSeqViewLike.Transformed newZipped(GenIterable that) {
                return boe.newZipped(this, that);
            }

            public ParSeqViewLike.Transformed newZippedAll(GenIterable that, object _thisElem, object _thatElem) {
                return boe.newZippedAll(this, that, _thisElem, _thatElem);
            }

            public ParSeqViewLike.Transformed newReversed() {
                return boe.newReversed(this);
            }

            /// <summary>
            /// The start index, patch sequence and replaced count go to boe.newPatched as given.
            /// Negative or oversized values are not rejected here.
            /// </summary>
            public ParSeqViewLike.Transformed newPatched(int _from, GenSeq _patch, int _replaced) {
                return boe.newPatched(this, _from, _patch, _replaced);
            }

            /// <summary>
            /// slice, take and drop return a ParSeqView from boe. The bounds and n are passed
            /// through with no clamping in this method.
            /// </summary>
            public ParSeqView slice(int from, int until) {
                return boe.slice(this, from, until);
            }

            public ParSeqView take(int n) {
                return boe.take(this, n);
            }

            public ParSeqView drop(int n) {
                return boe.drop(this, n);
            }

            public Tuple2 splitAt(int n) {
                return boe.splitAt(this, n);
            }

            /// <summary>
            /// PrependAll, AppendElement and PrependElement use boe.kis, boe.kit and boe.kiu
            /// respectively. The builder factory bf reaches the helper untouched.
            /// </summary>
            public object PrependAll(GenTraversableOnce xs, scala.collection.generic.CanBuildFrom bf) {
                return boe.kis(this, xs, bf);
            }

            public object padTo(int len, object elem, scala.collection.generic.CanBuildFrom bf) {
                return boe.padTo(this, len, elem, bf);
            }

            public object AppendElement(object elem, scala.collection.generic.CanBuildFrom bf) {
                return boe.kit(this, elem, bf);
            }

            /// <summary>
            /// The transforming operations through scanRight pass their functions and bf to the
            /// matching boe member. None of them applies f or op here.
            /// </summary>
            public object map(Function1 f, scala.collection.generic.CanBuildFrom bf) {
                return boe.map(this, f, bf);
            }

            public object zip(GenIterable that, scala.collection.generic.CanBuildFrom bf) {
                return boe.zip(this, that, bf);
            }

            public object zipWithIndex(scala.collection.generic.CanBuildFrom bf) {
                return boe.zipWithIndex(this, bf);
            }

            public ParSeqView reverse() {
                return boe.reverse(this);
            }

            public object reverseMap(Function1 f, scala.collection.generic.CanBuildFrom bf) {
                return boe.reverseMap(this, f, bf);
            }

            /// <summary>
            /// index is passed on unchecked. Whether an out-of-range index throws is up to
            /// boe.updated.
            /// </summary>
            public object updated(int index, object elem, scala.collection.generic.CanBuildFrom bf) {
                return boe.updated(this, index, elem, bf);
            }

            public object PrependElement(object elem, scala.collection.generic.CanBuildFrom bf) {
                return boe.kiu(this, elem, bf);
            }

            public object patch(int from, GenSeq patch, int replace, scala.collection.generic.CanBuildFrom bf) {
                return boe.patch(this, from, patch, replace, bf);
            }

            public object collect(PartialFunction pf, scala.collection.generic.CanBuildFrom bf) {
                return boe.collect(this, pf, bf);
            }

            public object scanLeft(object z, Function2 op, scala.collection.generic.CanBuildFrom bf) {
                return boe.scanLeft(this, z, op, bf);
            }

            public object scanRight(object z, Function2 op, scala.collection.generic.CanBuildFrom bf) {
                return boe.scanRight(this, z, op, bf);
            }

            /// <summary>
            /// groupBy returns an immutable ParMap built by boe.groupBy. f is applied there, not
            /// here.
            /// </summary>
            public scala.collection.parallel.immutable.ParMap groupBy(Function1 f) {
                return boe.groupBy(this, f);
            }

            /// <summary>
            /// force hands bf to boe.force, and that call produces the strict collection.
            /// </summary>
            public object force(scala.collection.generic.CanBuildFrom bf) {
                return boe.force(this, bf);
            }

            /// <summary>
            /// companion, ToString and stringPrefix use bof. ToString overrides object.ToString, so
            /// string interpolation and Console.WriteLine also go through bof.
            /// </summary>
            public scala.collection.generic.GenericCompanion companion() {
                return bof.companion(this);
            }

            public override string ToString() {
                return bof.ToString(this);
            }

            public string stringPrefix() {
                return bof.stringPrefix(this);
            }

            /// <summary>
            /// ZipTraversable forwards to bid.zip, not to boe.zip, which the public zip above uses.
            /// The two zip entry points take different paths.
            /// </summary>
            public object ZipTraversable(GenIterable that, scala.collection.generic.CanBuildFrom bf) {
                return bid.zip(this, that, bf);
            }

            /// <summary>
            /// The sequence queries from segmentLength through down forward to bog. from, end and
            /// offset are passed without adjustment.
            /// </summary>
            public int segmentLength(Function1 p, int from) {
                return bog.segmentLength(this, p, from);
            }

            public int indexWhere(Function1 p, int from) {
                return bog.indexWhere(this, p, from);
            }

            public int lastIndexWhere(Function1 p, int end) {
                return bog.lastIndexWhere(this, p, end);
            }

            public bool startsWith(GenSeq that, int offset) {
                return bog.startsWith(this, that, offset);
            }

            public bool sameElements(GenIterable that) {
                return bog.sameElements(this, that);
            }

            public bool endsWith(GenSeq that) {
                return bog.endsWith(this, that);
            }

            public bool corresponds(GenSeq that, Function2 p) {
                return bog.corresponds(this, that, p);
            }

            public ParSeq diff(GenSeq that) {
                return bog.diff(this, that);
            }

            public ParSeq intersect(GenSeq that) {
                return bog.intersect(this, that);
            }

            public ParSeq distinct() {
                return bog.distinct(this);
            }

            public ParSeq toSeq() {
                return bog.toSeq(this);
            }

            public ParSeqView view() {
                return bog.view(this);
            }

            public SeqSplitter down(IterableSplitter p) {
                return bog.down(this, p);
            }

            /// <summary>
            /// The @ prefix lets the C# keyword foreach serve as the method name. f is applied to
            /// elements by bid.@foreach.
            /// </summary>
            public void @foreach(Function1 f) {
                bid.@foreach(this, f);
            }

            public Combiner newCombiner() {
                return bid.newCombiner(this);
            }

            public ParSeq thisParSeq() {
                return bid.thisParSeq(this);
            }

            /// <summary>
            /// The filter, partition, takeWhile, dropWhile and span operations pass predicate p to
            /// bid. They return views or pairs built there.
            /// </summary>
            public ParIterableView filter(Function1 p) {
                return bid.filter(this, p);
            }

            public ParIterableView filterNot(Function1 p) {
                return bid.filterNot(this, p);
            }

            public Tuple2 partition(Function1 p) {
                return bid.partition(this, p);
            }

            public ParIterableView takeWhile(Function1 p) {
                return bid.takeWhile(this, p);
            }

            public ParIterableView dropWhile(Function1 p) {
                return bid.dropWhile(this, p);
            }

            public Tuple2 span(Function1 p) {
                return bid.span(this, p);
            }

            public object flatMap(Function1 f, scala.collection.generic.CanBuildFrom bf) {
                return bid.flatMap(this, f, bf);
            }

            public object zipAll(GenIterable that, object thisElem, object thatElem, scala.collection.generic.CanBuildFrom bf) {
                return bid.zipAll(this, that, thisElem, thatElem, bf);
            }

            /// <summary>
            /// These four members return the Exception object that bid builds. The method itself
            /// throws nothing.
            /// </summary>
            public Exception newDroppedWhile(Function1 p) {
                return bid.newDroppedWhile(this, p);
            }

            public Exception newTakenWhile(Function1 p) {
                return bid.newTakenWhile(this, p);
            }

            public Exception newFlatMapped(Function1 f) {
                return bid.newFlatMapped(this, f);
            }

            public Exception newFiltered(Function1 p) {
                return bid.newFiltered(this, p);
            }

            /// <summary>
            /// The Try variants forward to bid with the same arguments as their shorter-named
            /// counterparts. Only the helper member differs.
            /// </summary>
            public ParIterableViewLike.Transformed newForcedTryParIterable(Function0 xs) {
                return bid.newForcedTryParIterable(this, xs);
            }

            public ParIterableViewLike.Transformed newAppendedTryParIterable(GenTraversable that) {
                return bid.newAppendedTryParIterable(this, that);
            }

            public ParIterableViewLike.Transformed newZippedTryParSeq(GenIterable that) {
                return bid.newZippedTryParSeq(this, that);
            }

            public ParIterableViewLike.Transformed newZippedAllTryParSeq(GenIterable that, object thisElem, object thatElem) {
                return bid.newZippedAllTryParSeq(this, that, thisElem, thatElem);
            }

            /// <summary>
            /// Reads the volatile field directly. tasksupport() below instead asks bif, which may
            /// do more than read this field.
            /// </summary>
            public TaskSupport TaskSupportField() {
                return this.taskSupport;
            }

            /// <summary>
            /// Stores x directly with a volatile write. SetTaskSupport below instead goes through
            /// bif.jxj.
            /// </summary>
            public void SetTaskSupportField(TaskSupport x) {
                this.taskSupport = x;
            }

            /// <summary>
            /// Creates the scan node on first use and reuses it afterwards. The same double-checked
            /// lock(this) pattern as CachedLength makes sure only one instance is ever stored.
            /// </summary>
            public ParIterableLike.bhr ScanNode() {
                if (scanNode == null) {
                    lock (this) {
                        // Checking again under the lock keeps a thread that waited from replacing
                        // a node that another thread already created.
                        if (scanNode == null) this.scanNode = new ParIterableLike.bhr(this);
                    }
                }
                // Once set, scanNode is never reset here, so later calls skip the lock and return
                // the same object.
                return scanNode;
            }

            /// <summary>
            /// Same once-only creation as ScanNode, for the ParIterableLike.bhs leaf object, under
            /// the same lock(this).
            /// </summary>
            public ParIterableLike.bhs ScanLeaf() {
                if (scanLeaf == null) {
                    lock (this) {
                        if (scanLeaf == null) this.scanLeaf = new ParIterableLike.bhs(this);
                    }
                }
                return scanLeaf;
            }

            public TaskSupport tasksupport() {
                return bif.tasksupport(this);
            }

            /// <summary>
            /// Replaces the task support through bif.jxj rather than writing taskSupport directly.
            /// </summary>
            public void SetTaskSupport(TaskSupport ts) {
                bif.jxj(this, ts);
            }

            /// <summary>
            /// Explicit ParIterableLike.repr. The public repr at the end of this class casts to
            /// ParIterableLike and so returns bif.repr(this).
            /// </summary>
            ParIterable ParIterableLike.repr() {
                return bif.repr(this);
            }

            public bool hasDefiniteSize() {
                return bif.hasDefiniteSize(this);
            }

            public bool nonEmpty() {
                return bif.nonEmpty(this);
            }

            /// <summary>
            /// Explicit ParIterableLike.par. The public par near the end of this class reaches it
            /// through a cast, so both return bif.par(this).
            /// </summary>
            ParIterable ParIterableLike.par() {
                return bif.par(this);
            }

            public bool isStrictSplitterCollection() {
                return bif.isStrictSplitterCollection(this);
            }

            /// <summary>
            /// Both the optional old combiner oldc and the new one newc go to bif.reuse, which
            /// picks the combiner to use.
            /// </summary>
            public Combiner reuse(Option oldc, Combiner newc) {
                return bif.reuse(this, oldc, newc);
            }

            /// <summary>
            /// task2ops, wrap, delegatedSignalling2ops and builder2ops each wrap their argument
            /// through bif. body in wrap is passed on without being run here.
            /// </summary>
            public ParIterableLike.TaskOps task2ops(ParIterableLike.StrictSplitterCheckTask tsk) {
                return bif.task2ops(this, tsk);
            }

            public ParIterableLike.NonDivisible wrap(Function0 body) {
                return bif.wrap(this, body);
            }

            public ParIterableLike.SignallingOps delegatedSignalling2ops(scala.collection.generic.DelegatedSignalling it) {
                return bif.delegatedSignalling2ops(this, it);
            }

            public ParIterableLike.BuilderOps builder2ops(scala.collection.mutable.Builder cb) {
                return bif.builder2ops(this, cb);
            }

            public scala.collection.generic.CanBuildFrom bf2seq(scala.collection.generic.CanBuildFrom bf) {
                return bif.bf2seq(this, bf);
            }

            public ParIterable sequentially(Function1 b) {
                return bif.sequentially(this, b);
            }

            /// <summary>
            /// The three mkString overloads forward only the separators they are given. Defaults
            /// for the missing start, sep or end are up to bif.
            /// </summary>
            public string mkString(string start, string sep, string end) {
                return bif.mkString(this, start, sep, end);
            }

            public string mkString(string sep) {
                return bif.mkString(this, sep);
            }

            public string mkString() {
                return bif.mkString(this);
            }

            public bool canEqual(object other) {
                return bif.canEqual(this, other);
            }

            /// <summary>
            /// The reductions from reduce to reduceRightOption forward op to bif. The
            /// Option-returning forms hand back bif's Option, and the others leave the empty case
            /// to bif.
            /// </summary>
            public object reduce(Function2 op) {
                return bif.reduce(this, op);
            }

            public Option reduceOption(Function2 op) {
                return bif.reduceOption(this, op);
            }

            /// <summary>
            /// fold takes one operator, while aggregate takes seqop and combop separately. Both
            /// pass seed z to bif unchanged.
            /// </summary>
            public object fold(object z, Function2 op) {
                return bif.fold(this, z, op);
            }

            public object aggregate(object z, Function2 seqop, Function2 combop) {
                return bif.aggregate(this, z, seqop, combop);
            }

            public object foldLeft(object z, Function2 op) {
                return bif.foldLeft(this, z, op);
            }

            public object foldRight(object z, Function2 op) {
                return bif.foldRight(this, z, op);
            }

            public object reduceLeft(Function2 op) {
                return bif.reduceLeft(this, op);
            }

            public object reduceRight(Function2 op) {
                return bif.reduceRight(this, op);
            }

            public Option reduceLeftOption(Function2 op) {
                return bif.reduceLeftOption(this, op);
            }

            public Option reduceRightOption(Function2 op) {
                return bif.reduceRightOption(this, op);
            }

            /// <summary>
            /// count, sum, product, min and max forward the predicate, Numeric or Ordering argument
            /// to bif, and the result is not cached.
            /// </summary>
            public int count(Function1 p) {
                return bif.count(this, p);
            }

            public object sum(scala.math.Numeric num) {
                return bif.sum(this, num);
            }

            public object product(scala.math.Numeric num) {
                return bif.product(this, num);
            }

            public object min(scala.math.Ordering ord) {
                return bif.min(this, ord);
            }

            public object max(scala.math.Ordering ord) {
                return bif.max(this, ord);
            }

            public object maxBy(Function1 f, scala.math.Ordering cmp) {
                return bif.maxBy(this, f, cmp);
            }

            public object minBy(Function1 f, scala.math.Ordering cmp) {
                return bif.minBy(this, f, cmp);
            }

            public bool forall(Function1 pred) {
                return bif.forall(this, pred);
            }

            public bool exists(Function1 pred) {
                return bif.exists(this, pred);
            }

            public Option find(Function1 pred) {
                return bif.find(this, pred);
            }

            public CombinerFactory combinerFactory() {
                return bif.combinerFactory(this);
            }

            public CombinerFactory combinerFactory(Function0 cbf) {
                return bif.combinerFactory(this, cbf);
            }

            public object scan(object z, Function2 op, scala.collection.generic.CanBuildFrom bf) {
                return bif.scan(this, z, op, bf);
            }

            public void copyToArray(object xs) {
                bif.copyToArray(this, xs);
            }

            public void copyToArray(object xs, int start) {
                bif.copyToArray(this, xs, start);
            }

            public void copyToArray(object xs, int start, int len) {
                bif.copyToArray(this, xs, start, len);
            }

            public object toParCollection(Function0 cbf) {
                return bif.toParCollection(this, cbf);
            }

            public object toParMap(Function0 cbf, TypeEvidence ev) {
                return bif.toParMap(this, cbf, ev);
            }

            public object toArray(ClassManifest a) {
                return bif.toArray(this, a);
            }

            public global::scala.collection.immutable.List toList() {
                return bif.toList(this);
            }

            public global::scala.collection.immutable.IndexedSeq toIndexedSeq() {
                return bif.toIndexedSeq(this);
            }

            public global::scala.collection.immutable.Stream toStream() {
                return bif.toStream(this);
            }

            public Iterator toIterator() {
                return bif.toIterator(this);
            }

            public global::scala.collection.mutable.Buffer toBuffer() {
                return bif.toBuffer(this);
            }

            public GenTraversable toTraversable() {
                return bif.toTraversable(this);
            }

            ParIterable ParIterableLike.toIterable() {
                return bif.toIterable(this);
            }

            scala.collection.parallel.immutable.ParSet ParIterableLike.toSet() {
                return bif.toSet(this);
            }

            scala.collection.parallel.immutable.ParMap ParIterableLike.toMap(TypeEvidence ev) {
                return bif.toMap(this, ev);
            }

            public int scanBlockSize() {
                return bif.scanBlockSize(this);
            }

            public object FoldAccumulate(object z, Function2 op) {
                return bif.jxl(this, z, op);
            }

            public object FoldAccumulateRight(object z, Function2 op) {
                return bif.jxm(this, z, op);
            }

            public string debugInformation() {
                return bif.debugInformation(this);
            }

            public Seq brokenInvariants() {
                return bif.brokenInvariants(this);
            }

            public scala.collection.mutable.ArrayBuffer debugBuffer() {
                return bif.debugBuffer(this);
            }

            public void debugclear() {
                bif.debugclear(this);
            }

            public scala.collection.mutable.ArrayBuffer debuglog(string s) {
                return bif.debuglog(this, s);
            }

            public void printDebugBuffer() {
                bif.printDebugBuffer(this);
            }

            public Combiner parCombiner() {
                return aom.parCombiner(this);
            }

            public scala.collection.mutable.Builder newBuilder() {
                return scala.collection.generic.big.newBuilder(this);
            }

            Combiner scala.collection.generic.GenericParTemplate.genericBuilder() {
                return scala.collection.generic.big.genericBuilder(this);
            }

            public Combiner genericCombiner() {
                return scala.collection.generic.big.genericCombiner(this);
            }

            /// <summary>
            /// Computes the length once through GenSeqViewLike.adj.hky and caches it. On the first
            /// call lengthState goes from 0 to 2, and later calls see 2 &amp; 2 nonzero and return
            /// cachedLength without locking.
            /// </summary>
            public int CachedLength() {
                if ((lengthState & 2) == 0) {
                    lock (this) {
                        // Checking again under the lock means that if two threads arrive together,
                        // only the first one runs hky.
                        if ((lengthState & 2) == 0) {
                            this.cachedLength = GenSeqViewLike.adj.hky(this);
                            // The flag is set only after cachedLength is stored, and the volatile
                            // write publishes both together to readers that check lengthState.
                            this.lengthState |= 2;
                        }
                    }
                }
                return cachedLength;
            }

            /// <summary>
            /// length forwards to GenSeqViewLike.adj.length. That path is separate from
            /// CachedLength in this class.
            /// </summary>
            public int length() {
                return GenSeqViewLike.adj.length(this);
            }

            public object apply(int idx) {
                return GenSeqViewLike.adj.apply(this, idx);
            }

            public string viewIdentifier() {
                return GenSeqViewLike.adj.viewIdentifier(this);
            }

            /// <summary>
            /// Same once-only pattern as CachedLength, storing into underlyingValue. The result of
            /// abn.underlying is kept even when it is null, because completion is tracked by
            /// underlyingState.
            /// </summary>
            object GenTraversableViewLike.Transformed.underlying() {
                if ((underlyingState & 2) == 0) {
                    lock (this) {
                        if ((underlyingState & 2) == 0) {
                            this.underlyingValue = GenTraversableViewLike.abn.underlying(this);
                            this.underlyingState |= 2;
                        }
                    }
                }
                return underlyingValue;
            }

            public string viewIdString() {
                return GenTraversableViewLike.abn.viewIdString(this);
            }

            public string viewToString() {
                return va.viewToString(this);
            }

            public Tuple2 unzip(Function1 asPair) {
                return scala.collection.generic.vd.unzip(this, asPair);
            }

            public Tuple3 unzip3(Function1 asTriple) {
                return scala.collection.generic.vd.unzip3(this, asTriple);
            }

            public GenTraversable flatten(Function1 asTraversable) {
                return scala.collection.generic.vd.flatten(this, asTraversable);
            }

            public GenTraversable transpose(Function1 asTraversable) {
                return scala.collection.generic.vd.transpose(this, asTraversable);
            }

            public bool isDefinedAt(int idx) {
                return aej.isDefinedAt(this, idx);
            }

            public int prefixLength(Function1 p) {
                return aej.prefixLength(this, p);
            }

            public int indexWhere(Function1 p) {
                return aej.indexWhere(this, p);
            }

            public int indexOf(object elem) {
                return aej.indexOf(this, elem);
            }

            public int indexOf(object elem, int from) {
                return aej.indexOf(this, elem, from);
            }

            public int lastIndexOf(object elem) {
                return aej.lastIndexOf(this, elem);
            }

            public int lastIndexOf(object elem, int end) {
                return aej.lastIndexOf(this, elem, end);
            }

            public int lastIndexWhere(Function1 p) {
                return aej.lastIndexWhere(this, p);
            }

            public bool startsWith(GenSeq that) {
                return aej.startsWith(this, that);
            }

            public bool startsWith(Seq that) {
                return aej.startsWith(this, that);
            }

            public object union(GenSeq that, scala.collection.generic.CanBuildFrom bf) {
                return aej.union(this, that, bf);
            }

            public object union(Seq that, scala.collection.generic.CanBuildFrom bf) {
                return aej.union(this, that, bf);
            }

            public override int GetHashCode() {
                return aej.GetHashCode(this);
            }

            public override bool Equals(object that) {
                return aej.Equals(this, that);
            }

            public bool isEmpty() {
                return xg.isEmpty(this);
            }

            public object head() {
                return xg.head(this);
            }

            public bool isTraversableAgain() {
                return vg.isTraversableAgain(this);
            }

            public object tail() {
                return vg.tail(this);
            }

            public object FoldInit(object z, Function2 op) {
                return vj.gwn(this, z, op);
            }

            /// <summary>
            /// The @ prefix escapes the name from. The method returns fromIndex with no offset
            /// applied.
            /// </summary>
            public int @from() {
                return this.fromIndex;
            }

            public GenSeq patch() {
                return this.patchSeq;
            }

            public int replaced() {
                return this.replacedCount;
            }

            /// <summary>
            /// All seven Parent accessors return outerView, typed for the interface each caller
            /// expects.
            /// </summary>
            public ParSeqViewLike ParentAsParSeqView() {
                return this.outerView;
            }

            public ParSeqViewLike ParentAsParSeqViewLike() {
                return this.outerView;
            }

            public ParIterableViewLike ParentAsParIterableViewLike() {
                return this.outerView;
            }

            public GenSeqViewLike ParentAsGenSeqView() {
                return this.outerView;
            }

            public GenSeqViewLike ParentAsGenSeqViewLike() {
                return this.outerView;
            }

            public GenIterableViewLike ParentAsGenIterableViewLike() {
                return this.outerView;
            }

            public GenTraversableViewLike ParentAsGenTraversableViewLike() {
                return this.outerView;
            }

            /// <summary>
            /// Casts the cached explicit underlying() value to Parallel. A value of any other type
            /// throws InvalidCastException, while null passes through.
            /// </summary>
            public Parallel underlying() {
                return (Parallel) ((GenTraversableViewLike.Transformed)this).underlying();
            }

            /// <summary>
            /// Reaches the explicit GenericParTemplate.genericBuilder, so the result is the
            /// Combiner from big.genericBuilder(this), typed as a Builder.
            /// </summary>
            public scala.collection.mutable.Builder genericBuilder() {
                return ((scala.collection.generic.GenericParTemplate)this).genericBuilder();
            }

            /// <summary>
            /// The cast lands on the explicit ParIterableLike.toMap, which calls bif.toMap(this,
            /// ev).
            /// </summary>
            public GenMap toMap(TypeEvidence ev) {
                return ((ParIterableLike)this).toMap(ev);
            }

            /// <summary>
            /// Lands on the explicit ParIterableLike.toSet, which returns bif.toSet(this).
            /// </summary>
            public GenSet toSet() {
                return ((ParIterableLike)this).toSet();
            }

            /// <summary>
            /// Lands on the explicit ParIterableLike.toIterable, which returns
            /// bif.toIterable(this).
            /// </summary>
            public GenIterable toIterable() {
                return ((ParIterableLike)this).toIterable();
            }

            /// <summary>
            /// Lands on the explicit ParIterableLike.par, which returns bif.par(this).
            /// </summary>
            public Parallel par() {
                return ((ParIterableLike)this).par();
            }

            /// <summary>
            /// Lands on the explicit ParIterableLike.repr, which returns bif.repr(this) typed as
            /// object.
            /// </summary>
            public object repr() {
                return ((ParIterableLike)this).repr();
            }
        }
    }

} // end of namespace scala.collection.parallel
