/*
 * Shorter overloads for ICxvViewDataContainer that forward to the container's full methods,
 * filling the extra arguments with null or false, and accept a null container instead of throwing.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Supporting extension methods for ICxvViewDataContainer. Have them here so the interface
	/// doesn't get cluttered.
	/// </summary>
	public static class ICxvViewDataContainerExtensions
	{
		/// <summary>
		/// A null container gives an empty string, not null.
		/// </summary>
		public static string ExpandDataPath(this ICxvViewDataContainer container, string path)
		{
			if (container != null)
				return container.ExpandDataPath(path, null);
			return "";
		}

		public static object ResolveParameter(this ICxvViewDataContainer container, string parameter)
		{
			if (container != null)
				return container.ResolveParameter(parameter, null, false, null);
			return null;
		}

		/// <summary>
		/// Same as the overload above, but also forwards the dependency watch; a null container
		/// gives null.
		/// </summary>
		public static object ResolveParameter(this ICxvViewDataContainer container, string parameter, CxvPropertyWatch dependencies)
		{
			if (container != null)
				return container.ResolveParameter(parameter, null, false, dependencies);
			return null;
		}

		public static void ResolveUpdateParameter(this ICxvViewDataContainer container, string parameter, object value)
		{
			// Does nothing when the container is null.
			if (container == null) return;
			container.ResolveUpdateParameter(parameter, value, false);
		}

		public static object ResolveViewPropertyPath(this ICxvViewDataContainer container, string path)
		{
			if (container != null)
				return container.ResolveViewPropertyPath(path, null);
			return null;
		}
	}
}
