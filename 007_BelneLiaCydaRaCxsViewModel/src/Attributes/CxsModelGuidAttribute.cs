using System;

namespace BelneLia.CydaRa.CxsViewModel.Attributes
{
	/// <summary>
	/// Ties a view model class to the model it edits, by the model's guid.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class CxsModelGuidAttribute : Attribute
	{
		public CxsModelGuidAttribute(string modelGuid)
		{
			ModelGuid = new Guid(modelGuid);
		}

		public Guid ModelGuid { get; private set; }
	}
}
