namespace scala.util
{
	using java.util.concurrent;

	/// <summary>
	/// A length of time in a unit; durations of the same span are equal whatever their units.
	/// The infinite duration is longer than any finite one.
	/// </summary>
	public sealed class Duration
	{
		private readonly long length;

		private readonly TimeUnit unit;

		public Duration(long length, TimeUnit unit)
		{
			this.length = length;
			this.unit = unit;
		}

		public bool isFinite()
		{
			return unit != null;
		}

		public long toNanos()
		{
			return isFinite() ? unit.toNanos(length) : long.MaxValue;
		}

		public override bool Equals(object that)
		{
			return that is Duration other && other.isFinite() == isFinite() && other.toNanos() == toNanos();
		}

		public override int GetHashCode()
		{
			return toNanos().GetHashCode();
		}

		public override string ToString()
		{
			return isFinite() ? length + " " + unit : "Duration.Inf";
		}
	}

	/// <summary>
	/// Makes durations: of a length and unit, the zero one and the infinite one.
	/// </summary>
	public sealed class bzm
	{
		public static bzm lee;

		private bzm()
		{
			lee = this;
		}

		static bzm()
		{
			new bzm();
		}

		public Duration apply(long length, TimeUnit unit)
		{
			return new Duration(length, unit);
		}

		public Duration Zero()
		{
			return apply(0, TimeUnit.NANOSECONDS);
		}

		public Duration Inf()
		{
			return new Duration(0, null);
		}
	}
}
