using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// Registers a property with the property system. This is the form the results summary
		/// and convergence view models call, with named arguments or a trailing null.
		/// </summary>
		/// <param name="propertyName">name of the property being registered.</param>
		/// <param name="ownerType">the type of the owner of this property.</param>
		/// <param name="istateData">metadata for the property being registered.</param>
		/// <param name="unused">always null in the callers; nothing is stored for it.</param>
		public static CxvPropertyDeclaration Register(string propertyName, Type ownerType, CxvPropertyBase istateData, object unused = null)
		{
			return Register(propertyName, ownerType, istateData);
		}
	}
}
