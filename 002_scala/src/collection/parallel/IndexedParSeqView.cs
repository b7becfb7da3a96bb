/*
 * One view in a chain keeps its parent, which is null for the first view, along with a source, an
 * identifier, a length and a function from index to element. Reads check the index against the
 * stored length before the function runs. underlying and viewIdString go through the parents back
 * to the first view. Equality and hashing use the sequence helpers, so views with equal elements
 * in the same order are equal.
 */
namespace scala.collection.parallel {
    using System;

    /// <summary>
    /// A lazy view whose element i is computed from its parent (or, for the first view of a
    /// chain, read from its source sequence) only when it is asked for.
    /// </summary>
    public sealed class IndexedParSeqView : ParSeqViewLike.Transformed {
        private readonly ParSeqViewLike parent;
        private readonly object source;
        private readonly string id;
        private readonly int size;
        private readonly Func<int, object> elem;
        /// <summary>
        /// volatile, so a task support that one thread sets is seen by threads that read it
        /// afterwards.
        /// </summary>
        private volatile TaskSupport taskSupport;

        public IndexedParSeqView(ParSeqViewLike parent, object source, string id, int size, Func<int, object> elem) {
            this.parent = parent;
            this.source = source;
            this.id = id;
            this.size = size;
            this.elem = elem;
        }

        public int length() {
            return size;
        }

        public object apply(int idx) {
            // For example, with size 3, idx 3 throws the index exception before elem is called.
            return elem(GenSeq.checkIndex(idx, size));
        }

        public object underlying() {
            // The first view gives its own source; a later view asks its parent.
            return parent == null ? source : GenTraversableViewLike.abn.underlying(this);
        }

        public ParSeqViewLike ParentAsParSeqViewLike() {
            return parent;
        }

        public string viewIdentifier() {
            return id;
        }

        public string viewIdString() {
            // The first view's id starts the string, and each later view appends its own.
            return parent == null ? id : GenTraversableViewLike.abn.viewIdString(this);
        }

        public TaskSupport TaskSupportField() {
            return taskSupport;
        }

        public void SetTaskSupportField(TaskSupport x) {
            taskSupport = x;
        }

        public override bool Equals(object that) {
            return aej.Equals(this, that);
        }

        public override int GetHashCode() {
            return aej.GetHashCode(this);
        }

        public override string ToString() {
            return bof.ToString(this);
        }
    }
}
