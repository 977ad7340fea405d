/*
 * Item collection for book definitions that reads an optional Bench attribute. It tries to resolve
 * the book's builder against that bench name.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Portfolio;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	class BookCollection : ClassedItemCollection
	{
		public BookCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			// A missing or empty Bench attribute leaves BenchName untouched and skips resolution.
			string benchName = reader.GetAttribute("Bench");
			if (!String.IsNullOrEmpty(benchName))
			{
				((IBookDefinitionBuilder)builder).BenchName = benchName;
				// If the bench cannot be resolved yet, a PendingResolveBuilderAction for
				// IBookDefinition is queued on the definition context. The book is not rejected.
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
					definitionContext.AddPendingAction (new PendingResolveBuilderAction(reader, typeof(IBookDefinition), builder));				
			}
		}
	}
}
