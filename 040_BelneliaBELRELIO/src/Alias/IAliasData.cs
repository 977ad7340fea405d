using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.BELRELIO.Alias
{
	//------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable holder of a set of alias values
	/// for an alias for a given domain namespace.
	/// </summary>
	public interface IAliasData
	{

		/// <summary>
		/// The ID of the domain namespace
		///
		/// This property could just be removed because the repository item
		/// can be used, but this is convenient and probably more efficient.
		///
		/// </summary>
		int DomainNamespaceID { get; }

		/// <summary>
		/// The domain namespace this alias data is for.
		///	
		/// Unlike the DomainNamespaceID property, this property is used to expose
		/// a slightly different value based on whether the RevisioningAdaptor is
		/// revisioned or not, allowing alias lookups to work even when the DomainNamespace
		/// used isn't exposing dates.
		/// 
		/// 
		/// </summary>
		IDomainNamespace DomainNamespace { get; }
		
		/// <summary>
		/// This property is the set of alias values.
		/// </summary>
		IAliasValue[] AliasValues { get; }

	}

}
