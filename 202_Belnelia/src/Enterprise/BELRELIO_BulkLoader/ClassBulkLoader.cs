using System;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for class definitions, using only the common output of the base loader.
	/// </summary>
	public class ClassBulkLoader : ClassedBulkLoader
	{
		public ClassBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		protected override Type ItemType
		{
			get { return typeof(BELRELIO.Class.IClassDefinition); }
		}

	}
}
