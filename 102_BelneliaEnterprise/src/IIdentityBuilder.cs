using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// An interface which encapuslates the basic properties of an
	/// enterprise component: an ID, Globally Unique Identifier
	/// (Guid), and Name.
	/// </summary>
	public interface IIdentityBuilder
	{
		int ID{ get; }
		Guid Guid{ get; }
		string Name{ get; set;  }
		/// <summary>
		/// ClearIdentity resets only the identity fields, while Clear resets the whole builder.
		/// </summary>
		void ClearIdentity();
	
		/// <summary>
		/// The overload without a name keeps the current Name.
		/// </summary>
		void SetIdentity( int id, Guid guid, string name );
		void SetIdentity( int id, Guid guid );

		void Clear();
		/// <summary>
		/// Create builds an identity from the values set so far.
		/// </summary>
		IIdentity Create();

		/// <summary>
		/// Copies the IIdentity properties of another instance of a component into the current instance being built.
		/// </summary>
		/// <param name="other">Another instance of a component that implements IIdentity</param>
		void Copy( IIdentity other );

		/// <summary>
		/// Copies the name, and description properties of another instance of a component
		/// into the current instance being built.  Unlike Copy and CopyNew methods, all of the
		/// ids are not copied, since it is assumed that any "NEW" should not duplicate these
		/// basic properties.  This allows for updating name/descriptions from source components.
		/// </summary>
		/// <param name="other"></param>
		void CopyNew( IIdentity other );

		/// <summary>
		/// Creates IIdentity values based upon a values supplied by a <see cref="IUniqueIdentityGenerator"/>.
		/// </summary>
		void CreateIdentity();

		/// <summary>
		/// This is the type of object that Create produces.
		/// </summary>
		Type CreatedType{ get; }
	}
}
