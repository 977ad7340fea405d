/*
 * Declares one item of class value data that can name its containing item and look up another item
 * by unique ID.
 */
#pragma warning disable 0184, 0435, 0436
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for IClassValueData.
	/// </summary>
	public interface IClassValueData
	{
		IClassValueData		Container { get; }
		int					ClassDefinitionID { get; }
		int					UniqueID { get; }

		void				Print( int level );
		IClassValueData		Find( int uniqueID );
	}
}
