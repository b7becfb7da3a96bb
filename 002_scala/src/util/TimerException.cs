/*
 * Unchecked runtime exception that carries only the message passed to it.
 */
namespace scala.util
{
	using scala.runtime;

	public class TimerException : java.lang.RuntimeException, ScalaObject
	{
		public TimerException(string message) : base(message)
		{
		}
	}
}
