namespace scala.util
{
	/// <summary>
	/// The outcome of a computation: a Success with its value or a Failure with its exception.
	/// </summary>
	public abstract class Try
	{
		public abstract object @get();
	}

	public sealed class Success : Try
	{
		private readonly object value;

		public Success(object value)
		{
			this.value = value;
		}

		public override object @get()
		{
			return value;
		}
	}

	public sealed class Failure : Try
	{
		private readonly System.Exception exception;

		public Failure(System.Exception exception)
		{
			this.exception = exception;
		}

		public override object @get()
		{
			throw exception;
		}
	}
}
