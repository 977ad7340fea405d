using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Ties a view model's adapter property to the form variable it was generated from (Source id, and field Length where given).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class CxvVariableAttribute : Attribute
	{
		public string Source { get; set; }

		public int Length { get; set; }
	}
}
