/*
 * A marker interface with no members, for types to implement.
 */
namespace scala
{
    public interface ScalaObject
    {
    }
}
