namespace scala.math
{
    public interface Ordering
    {
        /// <summary>
        /// Negative when x comes before y, zero when they are alike, positive when x comes after.
        /// </summary>
        int compare(object x, object y);
    }
}
