using global::java.lang;

namespace scala.reflect
{
    /// <summary>
    /// Static entry points only. Every member forwards its arguments unchanged to ReflectionBridge,
    /// so any change in behaviour belongs there.
    /// </summary>
    public sealed class ReflectionUtils
    {
        public static ClassLoader PrimaryClassLoader() => ReflectionBridge.PrimaryClassLoader();

        public static ClassLoader MirrorClassLoader() => ReflectionBridge.MirrorClassLoader();

        public static Option singletonInstanceOpt(string x_0, ClassLoader x_1) => ReflectionBridge.singletonInstanceOpt(x_0, x_1);

        public static object singletonInstance(string x_0, ClassLoader x_1) => ReflectionBridge.singletonInstance(x_0, x_1);

        public static PartialFunction unwrapHandler(PartialFunction x_0) => ReflectionBridge.unwrapHandler(x_0);

        public static System.Exception unwrapThrowable(System.Exception x_0) => ReflectionBridge.unwrapThrowable(x_0);
    }
}
