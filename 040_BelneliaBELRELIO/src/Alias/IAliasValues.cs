using System.Collections.Generic;
using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable holder for a list of alias
	/// values for a particular alias domain.
	/// </summary>
	public interface IAliasValues : ICollection<IAliasValue>
	{

		/// <summary>
		/// This property is true if more than one alias in this domain could
		/// map to the same alias in a different domain.  If false, this domain's
		/// alias values represent unique aliases for the alias in the other domain.
		/// 
		/// This value is copied from the domain namespace.
		/// 
		/// </summary>
		bool AllowManyToOne					{ get; }

		/// <summary>
		/// This property is the ID of the domain namespace the alias values
		/// belongs to.
		///
		/// </summary>
		int DomainNamespaceID				{ get; }

		/// <summary>
		/// This property is the domain namespace the alias values
		/// belongs to.
		///	
		/// </summary>
		IDomainNamespace DomainNamespace	{ get; }

		#region Accessors and predicates

		/// <summary>
		/// This method returns an alias value at an index.
		/// </summary>
		IAliasValue			AliasValueAt		(int index);


		/// <summary>
		/// This method finds an alias value based on the name.
		/// </summary>
		IAliasValue			FindAliasValue		(string name);

		/// <summary>
		/// This method finds an alias value based on the ID.
		/// </summary>
		IAliasValue			FindAliasValue		(int id);


		/// <summary>
		/// This method finds the index number of the alias value based on the name.
		/// </summary>
		int					IndexOf				(string name);

		/// <summary>
		/// This method finds the index number of the alias value based on the ID.
		/// </summary>
		int					IndexOf				(int id);
		#endregion

	}

}
