namespace scala.runtime
{
	/// <summary>
	/// A function of no arguments made from a delegate.
	/// </summary>
	public sealed class AnonymousFunction0 : AbstractFunction0
	{
		private readonly System.Func<object> body;

		public AnonymousFunction0(System.Func<object> body)
		{
			this.body = body;
		}

		public override object apply()
		{
			return body();
		}
	}
}
