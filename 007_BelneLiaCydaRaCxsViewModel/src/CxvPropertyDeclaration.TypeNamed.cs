using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// Registers a property with the property system. This is the form the physical property
		/// data view models call, with the named arguments name, type and property.
		/// </summary>
		/// <param name="name">name of the property being registered.</param>
		/// <param name="type">the type of the owner of this property.</param>
		/// <param name="property">metadata for the property being registered.</param>
		/// <param name="unused">never passed by the callers; nothing is stored for it.</param>
		public static CxvPropertyDeclaration Register(string name, Type type, CxvPropertyBase property, int unused = 0)
		{
			return Register(name, type, property);
		}
	}
}
