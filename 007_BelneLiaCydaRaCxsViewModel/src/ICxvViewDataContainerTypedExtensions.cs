namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Typed parameter lookup for ICxvViewDataContainer.
	/// </summary>
	public static class ICxvViewDataContainerTypedExtensions
	{
		/// <summary>
		/// Resolves the parameter and returns it as T; a missing parameter or a value of another
		/// type yields default(T).
		/// </summary>
		public static T ResolveParameter<T>(this ICxvViewDataContainer container, string parameter)
		{
			object value = container.ResolveParameter(parameter);
			return value is T ? (T)value : default(T);
		}
	}
}
