using System;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable holder of alias information for
	/// a particular alias domain.  It is used primarily by the AliasAdapter
	/// to perform reverse lookups to find the aliases for a particular
	/// domain namespace.
 	/// </summary>
	public interface IAliasInformationForDomain
	{
		/// <summary>
		/// This property defines the alias value represented in the ODM domain.
		/// </summary>
		IRepositoryItem OdmItem { get; }

		/// <summary>
		/// The name of the alias in the alias domain specified.
		/// </summary>
		string[] AliasNames { get; }

		/// <summary>
		/// The ID of the alias in the alias domain specified.
		/// </summary>
		int AliasID { get; }

		/// <summary>
		/// The GUID of the alias in the alias domain specified.
		/// </summary>
		Guid AliasGuid { get; }

		/// <summary>
		/// The alias domain namespace that contains the alias name, id, and/or guid
		/// </summary>
		IDomainNamespace DomainNamespace { get; }
	}

}
