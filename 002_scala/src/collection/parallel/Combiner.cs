namespace scala.collection.parallel {
    using scala.collection.mutable;

    /// <summary>A builder whose result is a parallel collection.</summary>
    public interface Combiner : Builder {
    }

    /// <summary>Collects elements in order and gives them as a parallel sequence.</summary>
    public sealed class ArrayCombiner : ListBuffer, Combiner {
        Builder Builder.append(object elem) {
            return (Builder) append(elem);
        }

        public object result() {
            return new ParArraySeq(ToArray());
        }
    }

    /// <summary>Makes a new combiner each time one is asked for.</summary>
    public sealed class CombinerFactory : scala.collection.generic.GenericCompanion {
        private readonly Function0 make;

        public CombinerFactory(Function0 make) {
            this.make = make;
        }

        public Combiner newBuilder() {
            return (Combiner) make.apply();
        }
    }

    /// <summary>Runs the tasks of parallel operations.</summary>
    public interface TaskSupport {
    }

    /// <summary>The task support of a collection for which none was set.</summary>
    public sealed class DefaultTaskSupport : TaskSupport {
        public static DefaultTaskSupport Instance;

        private DefaultTaskSupport() {
            Instance = this;
        }

        static DefaultTaskSupport() {
            new DefaultTaskSupport();
        }
    }
}
