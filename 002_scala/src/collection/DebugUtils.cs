/*
 * Static facade that passes string-building and exception-creating calls unchanged to
 * DebugSupport, with no checks or state of its own.
 */
using global::System;

namespace scala.collection
{
    public sealed class DebugUtils
    {
        /// <summary>
        /// from and until reach DebugSupport as given; this wrapper does no range checking itself.
        /// </summary>
        public static string arrayString(object array, int from, int until) => DebugSupport.arrayString(array, from, until);

        public static string buildString(Function1 closure) => DebugSupport.buildString(closure);

        public static Exception illegalArgument(string msg) => DebugSupport.illegalArgument(msg);

        public static Exception indexOutOfBounds(int index) => DebugSupport.indexOutOfBounds(index);

        public static Exception noSuchElement(string msg) => DebugSupport.noSuchElement(msg);

        public static Exception unsupported(string msg) => DebugSupport.unsupported(msg);
    }
}
