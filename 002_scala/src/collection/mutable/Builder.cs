namespace scala.collection.mutable
{
    /// <summary>
    /// Collects elements one by one, then gives the collection made of them.
    /// </summary>
    public interface Builder
    {
        Builder append(object elem);

        object result();
    }
}
