/*
 * A singleton reached through esk that derives iteration, a hash and text for any Product from its
 * prefix and its indexed elements.
 */
namespace scala.runtime
{
	using scala.collection;

	/// <summary>
	/// Iteration, hashing and text for any product, computed from its prefix and elements.
	/// </summary>
	public sealed class ak
	{
		public static ak esk;

		private ak()
		{
			esk = this;
		}

		/// <summary>
		/// The static constructor runs the private one, which stores the instance in esk.
		/// </summary>
		static ak()
		{
			new ak();
		}

		public Iterator typedProductIterator(Product x)
		{
			return new IndexedIterator(x.productElement, 0, x.productArity(), 1);
		}

		public int _GetHashCode(Product x)
		{
			int h = x.productPrefix().GetHashCode();
			for (int i = 0; i < x.productArity(); i++)
			{
				// Folds with multiplier 31, and a null element adds 0. For elements 1 and null the
				// hash is (prefixHash*31+1)*31.
				h = h * 31 + (x.productElement(i)?.GetHashCode() ?? 0);
			}
			return h;
		}

		public string _ToString(Product x)
		{
			string[] elems = new string[x.productArity()];
			for (int i = 0; i < elems.Length; i++)
			{
				// Concatenating with "" turns a null element into an empty string rather than
				// throwing.
				elems[i] = "" + x.productElement(i);
			}
			return x.productPrefix() + "(" + string.Join(",", elems) + ")";
		}
	}
}
