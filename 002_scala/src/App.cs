namespace scala
{
    /// <summary>
    /// The state of an application that the trait helper reads and sets.
    /// </summary>
    public interface App
    {
        void SetStartTicks(long value);

        void SetCommandLineArgs(string[] value);

        string[] GetCommandLineArgs();

        void SetDelayedInitHooks(collection.mutable.ListBuffer value);

        collection.mutable.ListBuffer GetDelayedInitHooks();
    }
}
