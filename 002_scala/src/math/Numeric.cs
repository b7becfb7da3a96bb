/*
 * Arithmetic on boxed values: addition, multiplication and the zero and one identities.
 */
namespace scala.math
{
    public interface Numeric
    {
        object plus(object x, object y);

        object times(object x, object y);

        object zero();

        object one();
    }
}
