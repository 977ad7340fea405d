/*
 * Exports business process definitions like the other classed loaders, appending an Action element
 * only for system items.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class BusinessProcessBulkLoader : ClassedBulkLoader
	{
		public BusinessProcessBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		protected override Type ItemType
		{
			get { return typeof(BELRELIO.BusinessProcess.IBusinessProcessDefinition); }
		}

		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Write out the action
			base.WriteXmlOutput(item, writer);

			// Same rule as for party types: below 100000 an item without associated data is
			// written as Validate and one with data as Modify; higher IDs carry no Action.
			if (item.ID < 100000) // system item
			{
				if (!HasAssociatedData(item))
				{
					WriteItemValue(writer, "Action", NameSpace, "Validate");
				}
				else
				{
					WriteItemValue(writer, "Action", NameSpace, "Modify");
				}
			}
		}

	}

}
