/*
 * Exports business party type definitions through the base classed loader, then tags system items
 * with an Action element.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	class BusinessPartyTypeBulkLoader : ClassedBulkLoader
	{
		public BusinessPartyTypeBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		protected override Type ItemType
		{
			get { return typeof(BELRELIO.BusinessParty.IBusinessPartyTypeDefinition); }
		}

		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);
			
			// IDs below 100000 count as system items: ID 42 gets Validate with no associated data
			// or Modify with some, while ID 100000 gets no Action.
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
