/*
 * A tuple keeps its elements in the one array given at construction. Arity and indexed reads come
 * from that array, and equality compares two arrays element by element, in order.
 */
namespace scala
{
    /// <summary>
    /// A fixed number of elements; equal to another tuple of equal elements.
    /// </summary>
    public abstract class Tuple : Product
    {
        private readonly object[] elems;

        protected Tuple(params object[] elems)
        {
            this.elems = elems;
        }

        public string productPrefix() => "";

        public int productArity() => elems.Length;

        /// <summary>
        /// An index outside 0 to arity - 1 throws the index exception; for example,
        /// productElement(2) on a Tuple2 throws for 2.
        /// </summary>
        public object productElement(int n) => n >= 0 && n < elems.Length ? elems[n] : throw collection.DebugSupport.indexOutOfBounds(n);

        /// <summary>
        /// The classes are not compared, so any two tuples whose arrays hold equal elements in the
        /// same order are equal.
        /// </summary>
        public override bool Equals(object that) => that is Tuple t && System.Linq.Enumerable.SequenceEqual(elems, t.elems);

        public override int GetHashCode() => runtime.ak.esk._GetHashCode(this);

        public override string ToString() => runtime.ak.esk._ToString(this);
    }

    public sealed class Tuple2 : Tuple
    {
        public Tuple2(object first, object second) : base(first, second)
        {
        }

        /// <summary>
        /// Reads elements 0 and 1 through the checked productElement.
        /// </summary>
        public object _1() => productElement(0);

        public object _2() => productElement(1);
    }

    public sealed class Tuple3 : Tuple
    {
        public Tuple3(object first, object second, object third) : base(first, second, third)
        {
        }
    }
}
