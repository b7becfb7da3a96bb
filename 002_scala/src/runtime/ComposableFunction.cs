/*
 * Abstract one-argument function whose composition overrides each forward to a static
 * Function1Helpers method, passing this instance and the other function.
 */
namespace scala.runtime
{
	[Symtab]
	public abstract class ComposableFunction : global::scala.runtime.AbstractFunction1, global::scala.runtime.IFunction1Composition
	{
		
		public override scala.Function1 compose(scala.Function1 g)
		{
			return global::Function1Helpers.compose(this, g);
		}
		
		public override scala.Function1 ComposeFunction(scala.Function1 g)
		{
			return global::Function1Helpers.omg(this, g);
		}
		
		public override scala.Function1 andThen(scala.Function1 g)
		{
			return global::Function1Helpers.andThen(this, g);
		}
		
		public override scala.Function1 ThenFunction(scala.Function1 g)
		{
			return global::Function1Helpers.omh(this, g);
		}
		
		/// <summary>
		/// The new instance goes to Function1Helpers.omi before any subclass constructor body runs.
		/// </summary>
		public ComposableFunction()
		{
			global::Function1Helpers.omi(this);
		}
	}
}
