using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Represents an object with a componentID, collectionID, identifier, name and description
	/// </summary>
	public interface IAnnotatedTypeQualifiedIdentifier
	{
		/// <summary>
		/// Exposes the same item both as an ID-based and as a name-based type-qualified identifier.
		/// </summary>
		ITypeQualifiedIdentifier TypeQualifiedIdentifier{ get; }
		ITypeQualifiedName TypeQualifiedName{ get; }
		Type ItemType{ get; }
		int ID{ get; }
		string Name{ get; }
		string Description{ get; }
	}	
}
