using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for business party definitions, adding the party type reference to the common
	/// item output.
	/// </summary>
	class BusinessPartyBulkLoader : ClassedBulkLoader
	{
		public BusinessPartyBulkLoader(string definitionSectionName, string itemSectionName,
									   IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		protected override Type ItemType
		{
			get { return typeof(BELRELIO.BusinessParty.IBusinessPartyDefinition); }
		}

		/// <summary>
		/// Writes individual Business Party item to xml.
		/// </summary>
		/// <param name="item">item to write.</param>
		/// <param name="writer">xml writer to write to</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Write out 'header' values that are the same for all bulkloaders.
			base.WriteXmlOutput(item, writer);

			// Write out the business party type
			BELRELIO.BusinessParty.IBusinessPartyTypeDefinition category =
				((BELRELIO.BusinessParty.IBusinessPartyDefinition)item).BusinessPartyType;

			// The type element is written only when the party has a type, so the reference is
			// optional in the XML.
			if (category != null)
			{
				WriteItemValue(writer, "BusinessPartyType", NameSpace,
				   FormatedItemName(typeof(BELRELIO.BusinessParty.IBusinessPartyTypeDefinition), category));
			}
		}
	}
}
