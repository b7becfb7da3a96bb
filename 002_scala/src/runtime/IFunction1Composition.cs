namespace scala.runtime
{
	/// <summary>
	/// Marks a function that composes with others through Function1Helpers.
	/// </summary>
	public interface IFunction1Composition
	{
	}
}
