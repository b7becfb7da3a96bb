/*
 * A function of two arguments whose apply gives a result.
 */
namespace scala
{
    public interface Function2
    {
        object apply(object x, object y);
    }
}
