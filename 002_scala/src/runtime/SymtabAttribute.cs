namespace scala.runtime
{
	/// <summary>
	/// Marks a type with its serialized symbol table; the bytes are only kept, never read here.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class SymtabAttribute : System.Attribute
	{
		private readonly byte[] bytes;

		public SymtabAttribute()
		{
		}

		public SymtabAttribute(byte[] bytes)
		{
			this.bytes = bytes;
		}
	}
}
