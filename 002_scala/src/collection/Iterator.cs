/*
 * Gives elements one at a time; hasNext tells whether next may be called.
 */
namespace scala.collection
{
    public interface Iterator
    {
        bool hasNext();

        object next();
    }
}
