using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvViewModel
	{
		/// <summary>
		/// Gives a grid data property the empty row collection it shows until its rows are registered.
		/// </summary>
		protected static readonly Func<object> DefaultGridDataValueLoader = () => new ObservableCollection<object>();

		/// <summary>
		/// Declares a property by name, as the solids forms' view models declare their fields before
		/// the static constructor registers the real declarations in their place.
		/// </summary>
		/// <param name="propertyType">the type of the property's value.</param>
		/// <param name="name">name of the property.</param>
		/// <param name="defaultValueLoader">gives the value the declaration yields meanwhile; none yields null.</param>
		protected static CxvPropertyDeclaration AddPropertyDeclaration(Type propertyType, string name, Func<object> defaultValueLoader = null)
		{
			return CxvPropertyDeclaration.Create(name, propertyType, defaultValueLoader == null ? null : defaultValueLoader());
		}

		/// <summary>
		/// Declares a property of the owner type by name; the declaration yields no value of its own.
		/// </summary>
		protected static CxvPropertyDeclaration MMRegisterProperty<TOwner>(string name)
		{
			return new CxvPropertyDeclaration(typeof(TOwner), name);
		}

		/// <summary>
		/// Reads the value or the unit of measure of the variable at the data path; a watch, when
		/// given, records the path so that a later change of it is reported.
		/// </summary>
		public object ExpandDataPathAndGet(string dataPath, PropertyPart part, CxvVariableTypeCode? typeCode, CxvPropertyWatch propertyWatch)
		{
			return ExpandDataPathAndGet(dataPath, part == PropertyPart.Uom ? "uom" : "value", null, propertyWatch);
		}
	}
}
