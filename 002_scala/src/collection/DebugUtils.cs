using global::System;

namespace scala.collection
{
    /// <summary>
    /// Forwards every call to DebugSupport. The exception helpers return the exception, so callers
    /// can write throw DebugUtils.noSuchElement(...) themselves.
    /// </summary>
    public sealed class DebugUtils
    {
        public static string arrayString(object x_0, int x_1, int x_2) => DebugSupport.arrayString(x_0, x_1, x_2);

        public static string buildString(Function1 x_0) => DebugSupport.buildString(x_0);

        public static Exception illegalArgument(string x_0) => DebugSupport.illegalArgument(x_0);

        public static Exception indexOutOfBounds(int x_0) => DebugSupport.indexOutOfBounds(x_0);

        public static Exception noSuchElement(string x_0) => DebugSupport.noSuchElement(x_0);

        public static Exception unsupported(string x_0) => DebugSupport.unsupported(x_0);
    }
}
