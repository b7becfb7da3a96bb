namespace scala.collection.mutable
{
    /// <summary>
    /// A growable list that keeps its elements in the order they were appended.
    /// </summary>
    public class ListBuffer : System.Collections.Generic.List<object>
    {
        public ListBuffer append(object elem)
        {
            Add(elem);
            return this;
        }
    }
}
