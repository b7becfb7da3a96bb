namespace scala.runtime
{
	/// <summary>
	/// A one-argument function made from a delegate.
	/// </summary>
	public sealed class AnonymousFunction1 : AbstractFunction1
	{
		private readonly System.Func<object, object> body;

		public AnonymousFunction1(System.Func<object, object> body)
		{
			this.body = body;
		}

		public override object apply(object x)
		{
			return body(x);
		}
	}
}
