/*
 * The empty option is one shared instance. Most members answer at once with the option itself,
 * false, true, null or an empty list. getOrElse, orElse, toLeft and toRight call their function
 * and return its result, wrapped for the two conversions. get and productElement throw.
 */
namespace scala
{
    /// <summary>
    /// The empty option. Every operation answers as for no value, and no argument function is
    /// called unless the member returns what it computes.
    /// </summary>
    public sealed class OptionNone : Option
    {
        /// <summary>
        /// The private constructor sets this when the static constructor runs it, so this holds the
        /// instance before any static member is read.
        /// </summary>
        public static OptionNone EmptyOption;

        private OptionNone()
        {
            EmptyOption = this;
        }

        static OptionNone()
        {
            new OptionNone();
        }

        public override string ToString() => "None";

        /// <summary>
        /// Hashes the fixed prefix text, so the hash is the same on every call.
        /// </summary>
        public override int GetHashCode() => productPrefix().GetHashCode();

        public bool canEqual(object x) => x is OptionNone;

        /// <summary>
        /// Walks the empty list from toList, so hasNext is false at once.
        /// </summary>
        public collection.Iterator productIterator() => iterator();

        /// <summary>
        /// There are no elements, so every n gives the index exception for n.
        /// </summary>
        public object productElement(int n) => throw collection.DebugSupport.indexOutOfBounds(n);

        public int productArity() => 0;

        public string productPrefix() => "None";

        /// <summary>
        /// Throws the no-such-element exception instead of returning a value.
        /// </summary>
        public override System.Exception @get() => throw collection.DebugSupport.noSuchElement("None.get");

        public override bool isEmpty() => true;

        /// <summary>
        /// There is no value for the left, so the result of right goes into a Right.
        /// </summary>
        public Either toLeft(Function0 right) => new Right(right.apply());

        public Either toRight(Function0 left) => new Left(left.apply());

        public collection.immutable.List toList() => new collection.immutable.List();

        public collection.Iterator iterator() => toList().iterator();

        /// <summary>
        /// The cast throws if the alternative gives something that is not an Option.
        /// </summary>
        public Option orElse(Function0 alternative) => (Option) alternative.apply();

        public Option collect(PartialFunction pf) => this;

        public void @foreach(Function1 f)
        {
        }

        public bool forall(Function1 p) => true;

        public bool exists(Function1 p) => false;

        /// <summary>
        /// p is recorded with the option, though filtering the empty option leaves nothing to test
        /// it on.
        /// </summary>
        public WithFilter withFilter(Function1 p) => new WithFilter(this, p);

        public bool nonEmpty() => false;

        public Option filterNot(Function1 p) => this;

        public Option filter(Function1 p) => this;

        public Option flatten(TypeEvidence ev) => this;

        public Option flatMap(Function1 f) => this;

        public Option map(Function1 f) => this;

        public object orNull(TypeEvidence ev) => null;

        public object getOrElse(Function0 @default) => @default.apply();

        public bool isDefined() => false;
    }
}
