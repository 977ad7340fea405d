/*
 * Item collection for chain definitions that reads an optional Book attribute and tries to resolve
 * the chain's builder against that book name.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for ChainCollection.
	/// </summary>
	class ChainCollection : ClassedItemCollection
	{
		public ChainCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			// A null or empty Book attribute leaves BookName unchanged and does no resolution.
			string bookKey = reader.GetAttribute("Book");
			if (!String.IsNullOrEmpty(bookKey))
			{
				((IChainDefinitionBuilder)builder).BookName = bookKey;

				// An unresolved book does not fail the chain. A PendingResolveBuilderAction for
				// IChainDefinition is added to the definition context instead.
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
					definitionContext.AddPendingAction (new PendingResolveBuilderAction(reader, typeof(IChainDefinition), builder));				
			}
		}
	}
}
