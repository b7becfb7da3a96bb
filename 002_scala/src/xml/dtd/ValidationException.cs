/*
 * The exception raised when a document fails validation; it carries only a message.
 */
namespace scala.xml.dtd
{
public class ValidationException : System.Exception
{
	public ValidationException(string message) : base(message)
	{
	}
}
}
