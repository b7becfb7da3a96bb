namespace scala.runtime
{
	/// <summary>
	/// The single unit value, returned where a function must return an object but has no result.
	/// </summary>
	public sealed class BoxedUnit
	{
		public static BoxedUnit UNIT;

		private BoxedUnit()
		{
			UNIT = this;
		}

		static BoxedUnit()
		{
			new BoxedUnit();
		}

		public override string ToString()
		{
			return "()";
		}
	}
}
