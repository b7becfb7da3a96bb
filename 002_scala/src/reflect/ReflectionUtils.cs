/*
 * Static facade over ReflectionBridge: each method passes its arguments straight through and
 * returns the bridge's result. Class-loader choice, singleton lookup and throwable unwrapping are
 * all decided there.
 */
using global::java.lang;

namespace scala.reflect
{
    public sealed class ReflectionUtils
    {
        public static ClassLoader PrimaryClassLoader() => ReflectionBridge.PrimaryClassLoader();

        public static ClassLoader MirrorClassLoader() => ReflectionBridge.MirrorClassLoader();

        /// <summary>
        /// This variant returns an Option, whereas singletonInstance returns the object itself;
        /// both pass className and cl on unchanged.
        /// </summary>
        public static Option singletonInstanceOpt(string className, ClassLoader cl) => ReflectionBridge.singletonInstanceOpt(className, cl);

        public static object singletonInstance(string className, ClassLoader cl) => ReflectionBridge.singletonInstance(className, cl);

        public static PartialFunction unwrapHandler(PartialFunction pf) => ReflectionBridge.unwrapHandler(pf);

        public static System.Exception unwrapThrowable(System.Exception x) => ReflectionBridge.unwrapThrowable(x);
    }
}
