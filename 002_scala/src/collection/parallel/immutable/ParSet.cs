namespace scala.collection.parallel.immutable {
    using System.Collections.Generic;

    public interface ParSet : GenSet {
        bool contains(object elem);
    }

    public interface ParMap : GenMap {
        /// <summary>The value of the key, or the empty option where it has none.</summary>
        Option get(object key);
    }

    public sealed class ParHashSet : ParSet {
        private readonly HashSet<object> elems;

        public ParHashSet(IEnumerable<object> elems) {
            this.elems = new HashSet<object>(elems);
        }

        public bool contains(object elem) {
            return elems.Contains(elem);
        }
    }

    public sealed class ParHashMap : ParMap {
        private readonly Dictionary<object, object> map = new Dictionary<object, object>();

        /// <summary>A later pair of the same key replaces an earlier one.</summary>
        public ParHashMap(IEnumerable<Tuple2> pairs) {
            foreach (Tuple2 pair in pairs) map[pair._1()] = pair._2();
        }

        public Option get(object key) {
            return map.TryGetValue(key, out object value) ? new Some(value) : OptionNone.EmptyOption;
        }
    }
}
