/*
 * Builds the message for each kind of violation by plain concatenation: missing, undefined,
 * non-empty or fixed-value.
 */
namespace scala.xml.dtd
{
/// <summary>
/// Makes the validation errors, each with a message naming what it was given.
/// </summary>
public static class ValidationExceptionFactory
{
	/// <summary>
	/// string.Join enumerates the set, so each name appears once, in the set's order, separated by
	/// ", ". The tests expect a set built from a, b, a to read "a, b".
	/// </summary>
	public static ValidationException fromMissingAttribute(scala.collection.immutable.Set names)
	{
		return new ValidationException("missing value for the REQUIRED attributes " + string.Join(", ", names));
	}
	public static ValidationException fromMissingAttribute(string key, string tpe)
	{
		return new ValidationException("missing value for the REQUIRED attribute " + key + " of type " + tpe);
	}
	public static ValidationException fromUndefinedAttribute(string key)
	{
		return new ValidationException("attribute " + key + " is not defined here");
	}
	public static ValidationException fromUndefinedElement(string label)
	{
		return new ValidationException("element " + label + " is not defined here");
	}
	public static ValidationException fromNonEmptyElement()
	{
		return new ValidationException("element must be EMPTY");
	}
	public static ValidationException fromFixedAttribute(string key, string fixedValue, string actual)
	{
		// For v, 1.0 and 2.0 the message reads: attribute v is FIXED to "1.0", but the document
		// has "2.0".
		return new ValidationException("attribute " + key + " is FIXED to \"" + fixedValue + "\", but the document has \"" + actual + "\"");
	}
}
}
