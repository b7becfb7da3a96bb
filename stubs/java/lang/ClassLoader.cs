// Stand-in for java.lang.ClassLoader: resolves a class name to a .NET type among the assemblies
// it covers.
namespace java.lang
{
	using System;
	using System.Linq;
	using System.Reflection;

	public class ClassLoader
	{
		private readonly Assembly[] assemblies;

		public ClassLoader(params Assembly[] assemblies)
		{
			this.assemblies = assemblies;
		}

		/// <summary>
		/// Throws TypeLoadException when no covered assembly has a class of that name.
		/// </summary>
		public Type loadClass(string name)
		{
			return assemblies.Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
				?? throw new TypeLoadException("class not found: " + name);
		}
	}
}
