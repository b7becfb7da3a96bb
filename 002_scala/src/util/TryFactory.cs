/*
 * Runs a supplied function once and returns Success with its result, or Failure holding any
 * System.Exception it throws.
 */
namespace scala.util
{
	using scala.runtime;
	using System;

	public sealed class TryFactory : ScalaObject
	{
		public static TryFactory Instance;

		public Try apply(Function0 r)
		{
			try
			{
				return new Success(r.apply());
			}
			catch (System.Exception cause)
			{
				return new Failure(cause);
			}
		}

		private TryFactory()
		{
			Instance = this;
		}

		static TryFactory()
		{
			new TryFactory();
		}
	}
}
