namespace scala
{
    /// <summary>
    /// A value of one of two kinds: a Left or a Right.
    /// </summary>
    public abstract class Either
    {
        private readonly object content;

        protected Either(object content)
        {
            this.content = content;
        }

        public object value()
        {
            return content;
        }
    }

    public sealed class Left : Either
    {
        public Left(object value) : base(value)
        {
        }
    }

    public sealed class Right : Either
    {
        public Right(object value) : base(value)
        {
        }
    }
}
