/*
 * Resolves a class by name through a ClassLoader and reads its public static Instance field,
 * either throwing on failure or turning any failure into the empty option. It also strips
 * TargetInvocationException and TypeInitializationException layers off exceptions. UnwrapHandler
 * applies that stripping before handing the exception to a wrapped partial function, so handlers
 * match on the underlying cause.
 */
using global::java.lang;
using global::System.Reflection;

namespace scala.reflect
{
    /// <summary>
    /// Finds the single shared instance of a class by name, and peels reflection's wrappers off
    /// exceptions.
    /// </summary>
    public static class ReflectionBridge
    {
        /// <summary>
        /// Covers only the assembly that holds this class.
        /// </summary>
        public static ClassLoader PrimaryClassLoader() => new ClassLoader(typeof(ReflectionBridge).Assembly);

        /// <summary>
        /// Covers the assemblies loaded in the current domain at the moment of the call.
        /// </summary>
        public static ClassLoader MirrorClassLoader() => new ClassLoader(global::System.AppDomain.CurrentDomain.GetAssemblies());

        /// <summary>
        /// Throws TypeLoadException for an unknown class, and MissingFieldException when the class
        /// has no static Instance or it is null.
        /// </summary>
        public static object singletonInstance(string className, ClassLoader cl)
        {
            global::System.Type type = cl.loadClass(className);
            // A missing field and a field holding null both reach the throw: the null-conditional
            // skips GetValue, or GetValue returns null.
            return type.GetField("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
                ?? throw new global::System.MissingFieldException(className, "Instance");
        }

        /// <summary>
        /// Any exception becomes the empty option, including the TypeLoadException for an unknown
        /// class.
        /// </summary>
        public static Option singletonInstanceOpt(string className, ClassLoader cl)
        {
            try
            {
                return new Some(singletonInstance(className, cl));
            }
            catch (global::System.Exception)
            {
                return OptionNone.EmptyOption;
            }
        }

        public static PartialFunction unwrapHandler(PartialFunction pf) => new UnwrapHandler(pf);

        public static global::System.Exception unwrapThrowable(global::System.Exception x)
        {
            // Peels layer after layer: a TargetInvocationException around a
            // TypeInitializationException around an ArgumentException yields the
            // ArgumentException. It stops at a wrapper with no inner exception.
            while ((x is TargetInvocationException || x is global::System.TypeInitializationException) && x.InnerException != null)
            {
                x = x.InnerException;
            }
            return x;
        }

        private sealed class UnwrapHandler : PartialFunction
        {
            private readonly PartialFunction pf;

            public UnwrapHandler(PartialFunction pf)
            {
                this.pf = pf;
            }

            /// <summary>
            /// The argument is cast to Exception, so a non-exception argument throws
            /// InvalidCastException here.
            /// </summary>
            public bool isDefinedAt(object x) => pf.isDefinedAt(unwrapThrowable((global::System.Exception) x));

            public object apply(object x) => pf.apply(unwrapThrowable((global::System.Exception) x));
        }
    }
}
