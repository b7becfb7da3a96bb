/*
 * Base for one-argument functions whose composition methods all delegate to Function1Helpers, so
 * subclasses need only supply apply.
 */
namespace scala.runtime
{
	/// <summary>
	/// A one-argument function whose composition members subclasses may override.
	/// </summary>
	public abstract class AbstractFunction1 : Function1
	{
		public abstract object apply(object x);

		public virtual Function1 compose(Function1 g)
		{
			return global::Function1Helpers.compose(this, g);
		}

		/// <summary>
		/// Gives the same result as compose, since omg forwards to it.
		/// </summary>
		public virtual Function1 ComposeFunction(Function1 g)
		{
			return global::Function1Helpers.omg(this, g);
		}

		public virtual Function1 andThen(Function1 g)
		{
			return global::Function1Helpers.andThen(this, g);
		}

		public virtual Function1 ThenFunction(Function1 g)
		{
			// Gives the same result as andThen, through omh.
			return global::Function1Helpers.omh(this, g);
		}
	}
}
