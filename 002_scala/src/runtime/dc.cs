namespace scala.runtime
{
	/// <summary>
	/// Product initialisation; a product keeps no state here, so there is nothing to set up.
	/// </summary>
	public static class dc
	{
		public static void ezv(Product x)
		{
		}
	}
}
