using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for ICategory.
	/// </summary>
	public interface ICategory : IQuery
	{
		/// <summary>
		/// Gets <see cref="Type"/> that defines category.
		/// </summary>
		Type CategorizedType{ get; }

		/// <summary>
		/// Gets name of category.
		/// </summary>
		string CategoryName{ get; }

		/// <summary>
		/// Create a query for determining category membership on point
		/// in time.
		/// </summary>
		/// <param name="time"><see cref="DateTime"/> category membership is for</param>
		/// <returns><see cref="ICategoryMemberAtQuery"/> defining query</returns>
		ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time);

		/// <summary>
		/// Determines if an identifier directly matches this category.
		/// </summary>
		/// <param name="builder">
		///		<see cref="IIdentityBuilder"/> describing 
		///		<see cref="IIdentity"/> to be tested for membership.
		/// </param>
		/// <returns></returns>
		bool IsMatch( IIdentityBuilder builder );

		/// <summary>
		/// Determines if an <see cref="IIdentity"/> directly matches this category.
		/// </summary>
		/// <param name="item"><see cref="IIdentity"/> to be tested for membership.</param>
		/// <returns></returns>
		bool IsMatch( IIdentity item );

		/// <summary>
		/// Utility call for determining if potential identifier is this category.
		/// </summary>
		/// <param name="identifier"><see cref="IIdentifier"/> to be tested for membership.</param>
		/// <returns></returns>
		bool IsPotentialMatch( IIdentifier identifier );

		/// <summary>
		/// Determines if this is a subset of other.  This means, is Other a parent to this?
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		bool IsSubsetOf( ICategory other );
	}

	/// <summary>
	/// Summary description for ICategoryHierarchy.
	/// </summary>
	public interface ICategoryHierarchy : System.Collections.ICollection
	{
		/// <summary>
		/// Gets subcategories of <see cref="ICategory"/>.
		/// </summary>
		/// <param name="parent"><see cref="ICategory"/> defining parent category.</param>
		/// <returns></returns>
		ICategory[] GetSubcategories( ICategory parent );

		/// <summary>
		/// Finds category by a value defined by a category. <see cref="ICategory.CategoryName"/>.
		/// </summary>
		/// <param name="value"></param>
		/// <returns>null if not found.</returns>
		ICategory Find( string value );

		/// <summary>
		/// Finds category by a <see cref="Type"/>.
		/// </summary>
		/// <param name="type"></param>
		/// <returns>null if not found.</returns>
		ICategory Find( Type type );

		/// <summary>
		/// Finds category using <see cref="ICategory.CategorizedType"/>.
		/// </summary>
		/// <param name="cat"></param>
		/// <returns>null if not found.</returns>
		ICategory Find( ICategory cat );
	}
}
