using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// Creates a declaration that is not entered in the registry: it yields its default value
		/// until the owner's static constructor registers the real declaration in its place.
		/// </summary>
		/// <param name="name">name of the property.</param>
		/// <param name="propertyType">the type of the property's value.</param>
		/// <param name="defaultValue">the value the declaration yields.</param>
		public static CxvPropertyDeclaration Create(string name, Type propertyType, object defaultValue)
		{
			GlobalIndexCount++;
			var metadata = new CxvDefaultValueProperty { Name = name, DefaultValue = defaultValue, ValueType = propertyType };
			var decl = new CxvPropertyDeclaration { Name = name, Metadata = metadata, GlobalIndex = GlobalIndexCount };
			metadata.PropertyDeclaration = decl;
			return decl;
		}

		private class CxvDefaultValueProperty : CxvPropertyBase
		{
			public object DefaultValue { get; set; }

			public Type ValueType { get; set; }

			public override Type GetPropertyType()
			{
				return ValueType ?? typeof(object);
			}

			protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
			{
				return DefaultValue;
			}
		}
	}
}
