using System;

namespace BelneLia.CydaRa.CxsViewModel.Attributes
{
	/// <summary>
	/// Name under which a view model's model is shown.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class CxsDisplayNameAttribute : Attribute
	{
		public CxsDisplayNameAttribute(string displayName)
		{
			DisplayName = displayName;
		}

		public string DisplayName { get; private set; }
	}
}
