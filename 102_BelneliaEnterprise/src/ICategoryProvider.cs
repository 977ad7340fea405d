using System;
using System.Collections;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for ICategoryProvider.
	/// </summary>
	public interface ICategoryProvider
	{
		/// <summary>
		/// Gets categories by <see cref="Type"/>.  This allows a category definition to span a wider scope
		/// than just it's own item item.  For example IUnownedLocationClass includes the set UnownedLocation,
		/// Area, Corporation, Department, Division, Platform and Site.  A query using the IUnownedLocationClass category
		/// will locate and return all of those items.
		/// </summary>
		/// <param name="list">in which to populate with categories</param>
		/// <param name="itemType"><see cref="Type"/> of desired category</param>
		void GetCategories( IList list, Type itemType );

		/// <summary>
		/// Collects <see cref="IIdentifier"/>'s for a given category.
		/// </summary>
		/// <param name="category"><see cref="ICategory"/> to be tested for membership.</param>
		/// <param name="values">Dictionary to be populated.</param>
		void CollectIdentifiers(
			 ICategoryMemberAtQuery category,
			 IDictionary values );
	}
}
