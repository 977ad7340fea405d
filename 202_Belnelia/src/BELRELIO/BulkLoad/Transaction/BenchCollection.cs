/*
 * Item collection for bench definitions that adds no attribute handling of its own; every
 * definition attribute goes through the ClassedItemCollection base.
 */
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	class BenchCollection : ClassedItemCollection
	{
		public BenchCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);
		}
	}
}
