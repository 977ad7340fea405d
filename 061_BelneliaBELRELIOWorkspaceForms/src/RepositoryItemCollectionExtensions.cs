using System.Data;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// The grids show a collection as a DataSet: the repository's collections fill one in
	/// (FillDataSet); only a null query is supported.
	/// </summary>
	internal static class RepositoryItemCollectionExtensions
	{
		public static DataSet GetDataSet(this IRepositoryItemCollection collection, IQuery query)
		{
			DataSet dataSet = new DataSet(collection.Name);
			((AbstractRepositoryItemCollection)collection).FillDataSet(dataSet, query);
			return dataSet;
		}
	}
}
