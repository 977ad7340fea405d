using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// Declares a contracted property of the owner (a value the form's view data supplies), as the plot forms
		/// declare theirs. It is not entered in the registry and yields no value of its own.
		/// </summary>
		/// <param name="ownerType">the type of the owner of this property.</param>
		/// <param name="name">name of the property.</param>
		public CxvPropertyDeclaration(Type ownerType, string name)
		{
			GlobalIndexCount++;
			Name = name;
			OwnerType = ownerType;
			GlobalIndex = GlobalIndexCount;
			Metadata = new CxvDefaultValueProperty { Name = name, PropertyDeclaration = this };
		}
	}
}
