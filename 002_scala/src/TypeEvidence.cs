namespace scala
{
    /// <summary>
    /// Evidence that a type conversion holds; it is passed through and never inspected.
    /// </summary>
    public interface TypeEvidence
    {
    }
}
