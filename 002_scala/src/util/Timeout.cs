/*
 * Wraps a single Duration as a value object, so equality, hashing and the string form all depend
 * on that one element. The long constructors first turn a millisecond count, or a length with a
 * TimeUnit, into a Duration. They then delegate to the Duration constructor.
 */
namespace scala.util
{
	using scala.collection;
	using scala.runtime;
	using System;
	using java.util.concurrent;

	public class Timeout : Serializable, Product
	{
		private Duration durationValue;

		public virtual Duration duration()
		{
			return durationValue;
		}

		public virtual Timeout copy(Duration duration)
		{
			return new Timeout(duration);
		}

		public virtual Duration copyDefaultDuration()
		{
			return duration();
		}

		public virtual string productPrefix()
		{
			return "Timeout";
		}

		public virtual int productArity()
		{
			return 1;
		}

		/// <summary>
		/// Index 0 is the only valid position; any other n, including negatives, throws with n as
		/// the message.
		/// </summary>
		public virtual object productElement(int n)
		{
			if (n == 0)
			{
				return duration();
			}
			throw new IndexOutOfRangeException(n.ToString());
		}

		public virtual Iterator productIterator()
		{
			return scala.runtime.ak.esk.typedProductIterator(this);
		}

		public virtual bool canEqual(object that)
		{
			return that is Timeout;
		}

		public virtual Duration FirstElement()
		{
			return duration();
		}

		public override int GetHashCode()
		{
			return scala.runtime.ak.esk._GetHashCode(this);
		}

		public override string ToString()
		{
			return scala.runtime.ak.esk._ToString(this);
		}

		public override bool Equals(object that)
		{
			if (ReferenceEquals(this, that))
			{
				return true;
			}
			if (!(that is Timeout other))
			{
				return false;
			}
			Duration thisDuration = duration();
			Duration thatDuration = other.duration();
			// Two null durations count as equal; otherwise Duration.Equals decides.
			if (thisDuration == null ? thatDuration != null : !thisDuration.Equals(thatDuration))
			{
				return false;
			}
			// Calling the other object's canEqual keeps equality symmetric when a subclass narrows
			// it.
			return other.canEqual(this);
		}

		public Timeout(Duration duration)
		{
			durationValue = duration;
			dc.ezv(this);
		}

		/// <summary>
		/// A bare long is read as milliseconds; for example, 500 gives a 500 ms duration.
		/// </summary>
		public Timeout(long timeout) : this(bzm.lee.apply(timeout, TimeUnit.MILLISECONDS))
		{
		}

		public Timeout(long length, TimeUnit unit) : this(bzm.lee.apply(length, unit))
		{
		}
	}
}
