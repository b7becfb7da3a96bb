// Stand-in for java.util.concurrent.TimeUnit: the units of time, nanoseconds to days.
namespace java.util.concurrent
{
	public sealed class TimeUnit
	{
		public static readonly TimeUnit NANOSECONDS = new TimeUnit("nanoseconds", 1L);
		public static readonly TimeUnit MICROSECONDS = new TimeUnit("microseconds", 1000L);
		public static readonly TimeUnit MILLISECONDS = new TimeUnit("milliseconds", 1000000L);
		public static readonly TimeUnit SECONDS = new TimeUnit("seconds", 1000000000L);
		public static readonly TimeUnit MINUTES = new TimeUnit("minutes", 60000000000L);
		public static readonly TimeUnit HOURS = new TimeUnit("hours", 3600000000000L);
		public static readonly TimeUnit DAYS = new TimeUnit("days", 86400000000000L);

		private readonly string name;

		private readonly long nanos;

		private TimeUnit(string name, long nanos)
		{
			this.name = name;
			this.nanos = nanos;
		}

		public long toNanos(long duration)
		{
			// Wraps on overflow; Java saturates at Long.MAX_VALUE or MIN_VALUE.
			return duration * nanos;
		}

		public override string ToString()
		{
			// Lowercase; Java prints the upper-case constant name.
			return name;
		}
	}
}
