using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;
using System;

namespace Belnelia.BELRELIO.DomainNamespace
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a collection of IDomainNamespace objects.
	/// </summary>
	public interface IDomainNamespaceCollection : IClassedItemCollection
	{
		/// <summary>
		/// Adds an alias domain to the collection.
		/// </summary>
		/// <param name="definition">The alias domain to add.</param>
		void Add	(IDomainNamespace definition);


		/// <summary>
		/// Removes an alias domain from the collection.
		/// </summary>
		/// <param name="definition">The alias domain to remove.</param>
		void Remove	(IDomainNamespace definition);


		/// <summary>
		/// Replaces an alias domain in the collection with a new alias
		/// domain with the same ID (but later version).  The old one
		/// is effectively (not biologically) replaced by the new one.
		/// </summary>
		/// <param name="oldDomainNS">The old (replaced) alias domain.</param>
		/// <param name="newDomainNS">The new alias domain with the same id.</param>
		void Replace (IDomainNamespace oldDomainNS, IDomainNamespace newDomainNS);


		/// <summary>
		/// This method is called to create a new alias domain.  After you set
		/// the values on the returned reference, you must call Add with the same
		/// reference to add the alias domain to the collection.
		/// </summary>
		/// <returns>An new IDomainNamespaceBuilder interface.</returns>
		IDomainNamespaceBuilder	CreateDomainNamespaceBuilder();

		/// <summary>
		/// This method effectively deletes an existing alias domain by
		/// creating a copy of it with the specified end date.
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		IDomainNamespace DeleteAt(IDomainNamespace origItem, DateTime endTime);

		/// <summary>
		/// This method inspects an alias domain, and if it is expirted at EndTime,
		/// it copies the domain and resets the enddate on the copy to DateTime.MaxValue.
		///
		/// Regardless, it returns an alias domain builder on which the editor can
		/// make modifications to the origItem.
		///
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>	
		IDomainNamespaceBuilder ModifyAt(IDomainNamespace origItem, DateTime endTime);
	}

}
