namespace scala.collection.parallel {
    using System;

    /// <summary>An iterator over the elements of a parallel collection.</summary>
    public interface Splitter : Iterator {
    }

    public interface IterableSplitter : Splitter {
    }

    /// <summary>A splitter that knows exactly how many elements remain.</summary>
    public interface PreciseSplitter : Splitter {
    }

    public interface SeqSplitter : IterableSplitter, PreciseSplitter {
        /// <summary>A splitter over the elements this one has not yet given, backwards.</summary>
        SeqSplitter reverse();
    }

    /// <summary>Walks a sequence by index, reading each element only when it is reached.</summary>
    public sealed class IndexedSplitter : IndexedIterator, SeqSplitter {
        public IndexedSplitter(Func<int, object> elem, int pos, int end, int step) : base(elem, pos, end, step) {
        }

        public IndexedSplitter(GenSeq seq) : this(seq.apply, 0, seq.length(), 1) {
        }

        public SeqSplitter reverse() {
            return new IndexedSplitter(elem, end - step, pos - step, -step);
        }
    }
}
