using System.Collections.Generic;
using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is a mutable holder for a list of alias
	/// values for a particular alias domain.
	/// 
	/// These builders are obtained from the alias definition builder.
	/// When you are done building, you must pass it back to the alias
	/// definition builder using the UpdateAliasValues() method.
	/// 
	/// </summary>
	public interface IAliasValuesBuilder : ICollection<IAliasValueBuilder>
	{
		/// <summary>
		/// This property is true if more than one alias in this domain could
		/// map to the same alias in a different domain.  If false, this domain's
		/// alias values represent unique aliases for the alias in the other domain.
		/// 
		/// This value is copied from the domain namespace, but can be modified
		/// in this interface, but the modification to this value will be lost if
		/// you are editing an existing set of alias values.
		/// 
		/// </summary>
		bool AllowManyToOne { get; }


		/// <summary>
		/// This property is the ID of the domain namespace the alias values
		/// belongs to.
		/// 
		/// </summary>
		int DomainNamespaceID { get; }

		/// <summary>
		/// This property is the domain namespace the alias values
		/// belongs to.  Unlike DomainNamespaceID, this property is
		/// not mutable.
		///	
		/// </summary>
		IDomainNamespace DomainNamespace { get; }


		#region Accessors

		/// <summary>
		/// This method returns an alias builder at an index.
		/// </summary>
		IAliasValueBuilder AliasValueAt(int index);


		/// <summary>
		/// This method finds an alias value builder based on the name.
		/// </summary>
		IAliasValueBuilder			FindAliasValueBuilder	(string name);

		/// <summary>
		/// This method finds an alias value builder based on the ID.
		/// </summary>
		IAliasValueBuilder			FindAliasValueBuilder	(int id);


		/// <summary>
		/// This method finds the index number of the alias value based on the name.
		/// </summary>
		int							IndexOf					(string name);

		/// <summary>
		/// This method finds the index number of the alias value based on the ID.
		/// </summary>
		int							IndexOf					(int id);

		/// <summary>
		/// This method finds the index number of the alias value based on the ID.
		/// </summary>
		int							IndexOf					(IAliasValueBuilder aliasValueBuilder);
		#endregion


		#region Sorting methods
		/// <summary>
		/// Each ordering operation comes in two overloads: this group takes the value builder
		/// itself, and the group below takes its position. IndexOf(IAliasValueBuilder) maps a
		/// builder to the position that the index overloads expect.
		/// </summary>
		void	SetAsDefault	(IAliasValueBuilder	aliasValueBuilder);
		/// <summary>
		/// Moving an entry changes the positions of the others. Any index obtained from IndexOf or
		/// used with AliasValueAt before a move may point to a different value afterwards.
		/// </summary>
		void	MoveToTop		(IAliasValueBuilder aliasValueBuilder);
		/// <summary>
		/// MoveUp and MoveDown shift by one place. MoveToTop and MoveToBottom jump to an end of the
		/// list.
		/// </summary>
		void	MoveUp			(IAliasValueBuilder aliasValueBuilder);
		void	MoveDown		(IAliasValueBuilder aliasValueBuilder);
		void	MoveToBottom	(IAliasValueBuilder aliasValueBuilder);

		/// <summary>
		/// Index arguments use the same positions as AliasValueAt and Delete(int).
		/// </summary>
		void	SetAsDefault	(int index);
		/// <summary>
		/// Reordering, like adding or deleting, changes only this builder. Per the type's contract,
		/// it must still be handed back through UpdateAliasValues on the alias definition builder.
		/// </summary>
		void	MoveToTop		(int index);
		void	MoveUp			(int index);
		void	MoveDown		(int index);
		void	MoveToBottom	(int index);
		#endregion


		#region Modifiers

		/// <summary>
		/// This method adds a new alias value to the list of alias values for this
		/// domain.
		/// </summary>
		/// <param name="name">the name of the alias</param>
		/// <param name="id">the id of the alias</param>
		/// <returns></returns>
		/// <exception cref="DuplicateKeyException">If the name or ID already exists
		/// for the domain.</exception>
		IAliasValueBuilder AddAliasValue(string name, int id);


		/// <summary>
		/// This method adds a new alias value to the list of alias values for this
		/// domain.  This is a default AliasValue that doesn't actually exist as
		/// an alias value in the object model.
		/// </summary>
		/// <param name="name">the name of the alias</param>
		/// <param name="id">the id of the alias</param>
		/// <returns></returns>
		/// <exception cref="DuplicateKeyException">If the name or ID already exists
		/// for the domain.</exception>
		IAliasValueBuilder AddImplicitAliasValue(string name, int id);


		/// <summary>
		/// This method deletes an AliasValueBuilder from the collection.
		/// </summary>
		/// <param name="aliasValueBuilder">The alias value builder to delete.</param>
		void Delete(IAliasValueBuilder aliasValueBuilder);

		/// <summary>
		/// This method deletes an AliasValueBuilder from the collection.
		/// </summary>
		/// <param name="index">The index of the alias value builder to delete</param>
		void Delete(int index);
		#endregion
	}

}
