namespace scala
{
    /// <summary>
    /// A function that is defined only for the arguments isDefinedAt accepts.
    /// </summary>
    public interface PartialFunction : Function1
    {
        bool isDefinedAt(object x);
    }
}
