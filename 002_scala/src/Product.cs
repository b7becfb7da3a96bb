namespace scala
{
    /// <summary>
    /// A value made of a fixed number of elements, read by index.
    /// </summary>
    public interface Product
    {
        string productPrefix();

        int productArity();

        object productElement(int n);
    }
}
