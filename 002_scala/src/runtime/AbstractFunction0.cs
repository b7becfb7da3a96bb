/*
 * Base for functions of no arguments; subclasses supply apply.
 */
namespace scala.runtime
{
	public abstract class AbstractFunction0 : Function0
	{
		public abstract object apply();
	}
}
