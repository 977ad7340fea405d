using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;
using System;

namespace Belnelia.BELRELIO.Alias
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a readonly collection of IAliasDefinition objects.
	/// </summary>
	public interface IAliasDefinitionCollection : IClassedItemCollection
	{

		/// <summary>
		/// Adds an alias definition to the collection.
		/// </summary>
		/// <param name="definition">The alias definition to add.</param>
		void Add	(IAliasDefinition definition);


		/// <summary>
		/// Removes an alias definition from the collection.
		/// </summary>
		/// <param name="definition">The alias definition to remove.</param>
		void Remove	(IAliasDefinition definition);


		/// <summary>
		/// Replaces an alias definition in the collection with a new alias
		/// definition with the same ID (but later version).  The old one
		/// is effectively (not biologically) replaced by the new one.
		/// </summary>
		/// <param name="oldAliasDef">The old (replaced) alias definition.</param>
		/// <param name="newAliasDef">The new alias definition with the same id.</param>
		void Replace (IAliasDefinition oldAliasDef, IAliasDefinition newAliasDef);
			

		/// <summary>
		/// This method is called to create a new alias defintion.  After you set
		/// the values on the returned reference, you must call Add with the same
		/// reference to add the alias definition to the collection.
		/// </summary>
		/// <returns>An new IAliasDefinitionBuilder interface.</returns>
		IAliasDefinitionBuilder	CreateAliasDefinitionBuilder();

		/// <summary>
		/// This method effectively deletes an existing alias definition by
		/// creating a copy of it with the specified end date.
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		IAliasDefinition DeleteAt(IAliasDefinition origItem, DateTime endTime);

		/// <summary>
		/// This method inspects an alias definition, and if it is expirted at EndTime,
		/// it copies the definition and resets the enddate on the copy to DateTime.MaxValue.
		///
		/// Regardless, it returns an alias definition builder on which the editor can
		/// make modifications to the origItem.
		///
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>	
		IAliasDefinitionBuilder ModifyAt(IAliasDefinition origItem, DateTime endTime);
	}

}
