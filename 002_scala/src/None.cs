/*
 * Exposes the empty option's operations as static methods, each passing its arguments unchanged to
 * the single shared instance OptionNone.EmptyOption and returning that instance's result. Callers
 * use None by type name and never hold an instance. The class keeps no state of its own, so every
 * result, exception or side effect comes from that shared instance. To change how None behaves,
 * change OptionNone rather than this class.
 */
namespace scala
{
    public sealed class None
    {
        /// <summary>
        /// These are static, so ToString and GetHashCode are reached through the type name None,
        /// not an instance; they give the shared empty option's text and hash code.
        /// </summary>
        public static string ToString() => OptionNone.EmptyOption.ToString();

        public static int GetHashCode() => OptionNone.EmptyOption.GetHashCode();

        public static bool canEqual(object that) => OptionNone.EmptyOption.canEqual(that);

        public static collection.Iterator productIterator() => OptionNone.EmptyOption.productIterator();

        public static object productElement(int n) => OptionNone.EmptyOption.productElement(n);

        public static int productArity() => OptionNone.EmptyOption.productArity();

        public static string productPrefix() => OptionNone.EmptyOption.productPrefix();

        public static System.Exception @get() => OptionNone.EmptyOption.@get();

        public static bool isEmpty() => OptionNone.EmptyOption.isEmpty();

        /// <summary>
        /// The right and left functions are handed to the shared instance as given; this class
        /// never evaluates them itself.
        /// </summary>
        public static Either toLeft(Function0 right) => OptionNone.EmptyOption.toLeft(right);

        public static Either toRight(Function0 left) => OptionNone.EmptyOption.toRight(left);

        public static collection.immutable.List toList() => OptionNone.EmptyOption.toList();

        public static collection.Iterator iterator() => OptionNone.EmptyOption.iterator();

        public static Option orElse(Function0 alternative) => OptionNone.EmptyOption.orElse(alternative);

        public static Option collect(PartialFunction pf) => OptionNone.EmptyOption.collect(pf);

        public static void @foreach(Function1 f) => OptionNone.EmptyOption.@foreach(f);

        public static bool forall(Function1 p) => OptionNone.EmptyOption.forall(p);

        public static bool exists(Function1 p) => OptionNone.EmptyOption.exists(p);

        public static Option.WithFilter withFilter(Function1 p) => OptionNone.EmptyOption.withFilter(p);

        public static bool nonEmpty() => OptionNone.EmptyOption.nonEmpty();

        public static Option filterNot(Function1 p) => OptionNone.EmptyOption.filterNot(p);

        public static Option filter(Function1 p) => OptionNone.EmptyOption.filter(p);

        public static Option flatten(TypeEvidence ev) => OptionNone.EmptyOption.flatten(ev);

        public static Option flatMap(Function1 f) => OptionNone.EmptyOption.flatMap(f);

        public static Option map(Function1 f) => OptionNone.EmptyOption.map(f);

        public static object orNull(TypeEvidence ev) => OptionNone.EmptyOption.orNull(ev);

        /// <summary>
        /// The default function is forwarded untouched, so OptionNone.EmptyOption.getOrElse alone
        /// decides whether and when it runs.
        /// </summary>
        public static object getOrElse(Function0 @default) => OptionNone.EmptyOption.getOrElse(@default);

        public static bool isDefined() => OptionNone.EmptyOption.isDefined();
    }
}
