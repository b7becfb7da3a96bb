/*
 * Static helpers that build a ValidationException for each kind of DTD validation failure by
 * passing their arguments unchanged to ValidationExceptionFactory; each returns the exception
 * rather than throwing it, so callers must throw it themselves.
 */
namespace scala.xml.dtd
{
public sealed class MakeValidationException
{
	public static ValidationException fromMissingAttribute(scala.collection.immutable.Set names)
	{
		return ValidationExceptionFactory.fromMissingAttribute(names);
	}
	/// <summary>
	/// Reports one missing attribute by key and type, whereas the overload above takes a whole set
	/// of names.
	/// </summary>
	public static ValidationException fromMissingAttribute(string key, string tpe)
	{
		return ValidationExceptionFactory.fromMissingAttribute(key, tpe);
	}
	public static ValidationException fromUndefinedAttribute(string key)
	{
		return ValidationExceptionFactory.fromUndefinedAttribute(key);
	}
	public static ValidationException fromUndefinedElement(string label)
	{
		return ValidationExceptionFactory.fromUndefinedElement(label);
	}
	public static ValidationException fromNonEmptyElement()
	{
		return ValidationExceptionFactory.fromNonEmptyElement();
	}
	public static ValidationException fromFixedAttribute(string key, string fixedValue, string actual)
	{
		return ValidationExceptionFactory.fromFixedAttribute(key, fixedValue, actual);
	}
}
}
