using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// Registers a property with the property system. This is the form the reactor view models
		/// call with the named arguments name, propertyOwnerType and metadata.
		/// </summary>
		public static CxvPropertyDeclaration Register(string name, Type propertyOwnerType, CxvPropertyBase metadata, bool unusedOwnerForm = false)
		{
			return Register(name, propertyOwnerType, metadata);
		}
	}
}
