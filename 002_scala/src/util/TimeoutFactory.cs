/*
 * Keeps one shared instance, created by the static constructor, which builds Timeout values from
 * durations, millisecond counts, or a length with a TimeUnit. It also holds two prebuilt timeouts,
 * one for a zero duration and one for an infinite duration.
 */
namespace scala.util
{
	using scala.collection;
	using scala.runtime;
	using System;
	using java.util.concurrent;

	public sealed class TimeoutFactory : ScalaObject, Serializable
	{
		private Timeout zeroTimeout;

		private Timeout neverTimeout;

		public static TimeoutFactory Instance;

		public Timeout zero()
		{
			return zeroTimeout;
		}

		public Timeout never()
		{
			return neverTimeout;
		}

		public Timeout apply(long timeout)
		{
			return new Timeout(timeout);
		}

		public Timeout apply(long length, TimeUnit unit)
		{
			return new Timeout(length, unit);
		}

		public Timeout durationToTimeout(Duration duration)
		{
			return new Timeout(duration);
		}

		public Timeout intToTimeout(int timeout)
		{
			return new Timeout(timeout);
		}

		public Timeout longToTimeout(long timeout)
		{
			return new Timeout(timeout);
		}

		/// <summary>
		/// A null timeout yields the empty option instead of throwing; otherwise the result is the
		/// duration wrapped in Some.
		/// </summary>
		public Option unapply(Timeout timeout)
		{
			if (timeout == null)
			{
				return OptionNone.EmptyOption;
			}
			return new Some(timeout.duration());
		}

		public Timeout apply(Duration duration)
		{
			return new Timeout(duration);
		}

		/// <summary>
		/// A deserialized copy resolves to the shared Instance.
		/// </summary>
		private object readResolve()
		{
			return Instance;
		}

		private TimeoutFactory()
		{
			Instance = this;
			zeroTimeout = new Timeout(bzm.lee.Zero());
			neverTimeout = new Timeout(bzm.lee.Inf());
		}

		static TimeoutFactory()
		{
			new TimeoutFactory();
		}
	}
}
