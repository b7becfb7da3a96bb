/*
 * A function of one argument whose apply gives a result.
 */
namespace scala
{
    public interface Function1
    {
        object apply(object x);
    }
}
