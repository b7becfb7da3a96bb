/*
 * A function of no arguments whose apply gives a result.
 */
namespace scala
{
    public interface Function0
    {
        object apply();
    }
}
