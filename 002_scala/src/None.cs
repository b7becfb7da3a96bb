namespace scala
{
    /// <summary>
    /// Static facade over the single shared OptionNone.EmptyOption instance. Each member forwards
    /// to the same-named member there and adds no logic of its own.
    /// </summary>
    public sealed class None
    {
        public static string ToString() => OptionNone.EmptyOption.ToString();

        public static int GetHashCode() => OptionNone.EmptyOption.GetHashCode();

        public static bool canEqual(object x_0) => OptionNone.EmptyOption.canEqual(x_0);

        public static collection.Iterator productIterator() => OptionNone.EmptyOption.productIterator();

        /// <summary>
        /// The index reaches EmptyOption unchecked, so any range rule is enforced there.
        /// </summary>
        public static object productElement(int x_0) => OptionNone.EmptyOption.productElement(x_0);

        public static int productArity() => OptionNone.EmptyOption.productArity();

        public static string productPrefix() => OptionNone.EmptyOption.productPrefix();

        public static System.Exception @get() => OptionNone.EmptyOption.@get();

        public static bool isEmpty() => OptionNone.EmptyOption.isEmpty();

        public static Either toLeft(Function0 x_0) => OptionNone.EmptyOption.toLeft(x_0);

        public static Either toRight(Function0 x_0) => OptionNone.EmptyOption.toRight(x_0);

        public static collection.immutable.List toList() => OptionNone.EmptyOption.toList();

        public static collection.Iterator iterator() => OptionNone.EmptyOption.iterator();

        public static Option orElse(Function0 x_0) => OptionNone.EmptyOption.orElse(x_0);

        public static Option collect(PartialFunction x_0) => OptionNone.EmptyOption.collect(x_0);

        public static void @foreach(Function1 x_0) => OptionNone.EmptyOption.@foreach(x_0);

        public static bool forall(Function1 x_0) => OptionNone.EmptyOption.forall(x_0);

        public static bool exists(Function1 x_0) => OptionNone.EmptyOption.exists(x_0);

        public static Option.WithFilter withFilter(Function1 x_0) => OptionNone.EmptyOption.withFilter(x_0);

        public static bool nonEmpty() => OptionNone.EmptyOption.nonEmpty();

        public static Option filterNot(Function1 x_0) => OptionNone.EmptyOption.filterNot(x_0);

        public static Option filter(Function1 x_0) => OptionNone.EmptyOption.filter(x_0);

        public static Option flatten(TypeEvidence x_0) => OptionNone.EmptyOption.flatten(x_0);

        public static Option flatMap(Function1 x_0) => OptionNone.EmptyOption.flatMap(x_0);

        public static Option map(Function1 x_0) => OptionNone.EmptyOption.map(x_0);

        /// <summary>
        /// The evidence argument is passed through untouched and is never inspected here.
        /// </summary>
        public static object orNull(TypeEvidence x_0) => OptionNone.EmptyOption.orNull(x_0);

        /// <summary>
        /// The default function is handed over unevaluated. Whether and when it runs is up to
        /// EmptyOption.
        /// </summary>
        public static object getOrElse(Function0 x_0) => OptionNone.EmptyOption.getOrElse(x_0);

        public static bool isDefined() => OptionNone.EmptyOption.isDefined();
    }
}
