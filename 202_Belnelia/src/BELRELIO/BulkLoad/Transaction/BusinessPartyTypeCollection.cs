/*
 * Item collection for business-party type definitions; it adds nothing beyond the
 * ClassedItemCollection base attribute handling.
 */
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.BusinessParty;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	class BusinessPartyTypeCollection : ClassedItemCollection
	{
		public BusinessPartyTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);
		}
	}
}
