using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;
using System;

namespace Belnelia.BELRELIO.DomainNamespace
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a collection of IDomainNamespaceType objects.
	/// </summary>
	public interface IDomainNamespaceTypeCollection : IClassedItemCollection
	{
        /// <summary>
        /// Each entry gives default Name, Description, AssemblyName and ClassName values for
        /// building a standard domain namespace type. A caller can copy AssemblyName and ClassName
        /// into AppConnectorAssembly and AppConnectorClass on a builder from
        /// CreateDomainNamespaceTypeBuilder. The entries are IPredefinedAppConnector, not
        /// IDomainNamespaceType, so they cannot be passed to Add, Remove, Replace, DeleteAt or
        /// ModifyAt.
        /// </summary>
        IPredefinedAppConnector[] PredefinedAppConnectors { get; }

		/// <summary>
		/// Adds an alias domain to the collection.
		/// </summary>
		/// <param name="definition">The alias domain to add.</param>
		void Add	(IDomainNamespaceType definition);


		/// <summary>
		/// Removes an alias domain from the collection.
		/// </summary>
		/// <param name="definition">The alias domain to remove.</param>
		void Remove	(IDomainNamespaceType definition);


		/// <summary>
		/// Replaces an alias domain in the collection with a new alias
		/// domain with the same ID (but later version).  The old one
		/// is effectively (not biologically) replaced by the new one.
		/// </summary>
		/// <param name="oldDomainNST">The old (replaced) alias domain.</param>
		/// <param name="newDomainNST">The new alias domain with the same id.</param>
		void Replace (IDomainNamespaceType oldDomainNST, IDomainNamespaceType newDomainNST);


		/// <summary>
		/// This method is called to create a new alias domain.  After you set
		/// the values on the returned reference, you must call Add with the same
		/// reference to add the alias domain to the collection.
		/// </summary>
		/// <returns>An new IDomainNamespaceTypeBuilder interface.</returns>
		IDomainNamespaceTypeBuilder	CreateDomainNamespaceTypeBuilder();

		/// <summary>
		/// This method effectively deletes an existing alias domain by
		/// creating a copy of it with the specified end date.
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		IDomainNamespaceType DeleteAt(IDomainNamespaceType origItem, DateTime endTime);

		/// <summary>
		/// This method inspects an alias domain, and if it is expirted at EndTime,
		/// it copies the domain and resets the enddate on the copy to DateTime.MaxValue.
		/// A new builder is always created since the enddate of the original is always
		/// set to some past enddate.
		///
		/// Regardless, it returns an alias domain builder on which the editor can
		/// make modifications to the origItem.
		///
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>	
		IDomainNamespaceTypeBuilder ModifyAt(IDomainNamespaceType origItem, DateTime endTime);

	}

}
