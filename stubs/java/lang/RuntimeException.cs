// Stand-in for java.lang.RuntimeException: an unchecked exception carrying a message.
namespace java.lang
{
	public class RuntimeException : System.Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}
}
