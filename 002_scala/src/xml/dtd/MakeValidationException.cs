using System.Runtime.CompilerServices;
using scala;
using scala.collection;

namespace scala.xml.dtd
{
/// <summary>
/// Static entry points that only forward to ValidationExceptionFactory; each returns the exception
/// to the caller and never throws it itself.
/// </summary>
public sealed class MakeValidationException
{
	/// <summary>
	/// Overload for reporting several missing attribute names at once, passed as an immutable set.
	/// </summary>
	public static ValidationException fromMissingAttribute(scala.collection.immutable.Set names)
	{
		return ValidationExceptionFactory.fromMissingAttribute(names);
	}
	public static ValidationException fromMissingAttribute(string @string, string @string2)
	{
		return ValidationExceptionFactory.fromMissingAttribute(@string, @string2);
	}
	public static ValidationException fromUndefinedAttribute(string @string)
	{
		return ValidationExceptionFactory.fromUndefinedAttribute(@string);
	}
	public static ValidationException fromUndefinedElement(string @string)
	{
		return ValidationExceptionFactory.fromUndefinedElement(@string);
	}
	public static ValidationException fromNonEmptyElement()
	{
		return ValidationExceptionFactory.fromNonEmptyElement();
	}
	/// <summary>
	/// The three strings go through to the factory in the same order, so callers must keep the
	/// factory's argument order.
	/// </summary>
	public static ValidationException fromFixedAttribute(string @string, string string2, string string3)
	{
		return ValidationExceptionFactory.fromFixedAttribute(@string, string2, string3);
	}
}
}
