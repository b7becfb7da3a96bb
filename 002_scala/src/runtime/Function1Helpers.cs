using scala;
using scala.runtime;

/// <summary>
/// Composition of one-argument functions: compose applies g first, andThen applies f first.
/// </summary>
public static class Function1Helpers
{
	public static Function1 compose(Function1 f, Function1 g)
	{
		return new AnonymousFunction1(x => f.apply(g.apply(x)));
	}

	public static Function1 omg(Function1 f, Function1 g)
	{
		return compose(f, g);
	}

	public static Function1 andThen(Function1 f, Function1 g)
	{
		return new AnonymousFunction1(x => g.apply(f.apply(x)));
	}

	public static Function1 omh(Function1 f, Function1 g)
	{
		return andThen(f, g);
	}

	/// <summary>
	/// A composable function keeps no state of its own, so there is nothing to set up.
	/// </summary>
	public static void omi(Function1 f)
	{
	}
}
