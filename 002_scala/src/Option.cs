namespace scala
{
    /// <summary>
    /// An optional value: a Some holding one value, or the empty option.
    /// </summary>
    public abstract class Option
    {
        public abstract bool isEmpty();

        public abstract object @get();

        /// <summary>
        /// The option and the predicate it is filtered by, for a later map, flatMap or foreach.
        /// </summary>
        public sealed class WithFilter
        {
            private readonly Option self;

            private readonly Function1 p;

            public WithFilter(Option self, Function1 p)
            {
                this.self = self;
                this.p = p;
            }
        }
    }
}
