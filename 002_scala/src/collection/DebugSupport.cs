/*
 * Turns array slices and collected lines into text, and makes the exceptions that collection code
 * throws.
 */
using global::System;
using global::System.Linq;
using global::System.Text;

namespace scala.collection
{
    /// <summary>
    /// Debug text and the exceptions that collections report; the exception helpers return the
    /// exception for the caller to throw.
    /// </summary>
    public static class DebugSupport
    {
        public static string arrayString(object array, int from, int until)
        {
            Array xs = (Array) array;
            // Joins the elements from index from up to until, leaving until out, with " | "
            // between them; a null element, or a ToString that gives null, becomes n/a. For
            // example, from 1 to 3 over [a, null, c] gives "n/a | c". If until is below from, the
            // count is negative and Enumerable.Range throws.
            return string.Join(" | ", Enumerable.Range(from, until - from).Select(i => xs.GetValue(i)?.ToString() ?? "n/a"));
        }

        public static string buildString(Function1 closure)
        {
            StringBuilder output = new StringBuilder();
            // The closure gets a function that appends each line plus a newline, and the text is
            // read only after the closure returns.
            closure.apply(new runtime.AnonymousFunction1(line => output.Append(line).Append('\n')));
            return output.ToString();
        }

        public static Exception illegalArgument(string msg) => new ArgumentException(msg);

        public static Exception indexOutOfBounds(int index) => new IndexOutOfRangeException(index.ToString());

        public static Exception noSuchElement(string msg) => new InvalidOperationException(msg);

        public static Exception unsupported(string msg) => new NotSupportedException(msg);
    }
}
