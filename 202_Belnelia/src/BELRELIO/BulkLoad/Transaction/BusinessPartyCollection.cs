/*
 * Item collection for business-party definitions that reads an optional BusinessPartyType
 * attribute. It tries to resolve the builder against that type name.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.BusinessParty;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for BusinessPartyCollection.
	/// </summary>
	class BusinessPartyCollection : ClassedItemCollection
	{
		public BusinessPartyCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			// A null or empty BusinessPartyType leaves the builder's type name as it was.
			string businessPartyTypeKey = reader.GetAttribute("BusinessPartyType");
			if (!String.IsNullOrEmpty(businessPartyTypeKey))
			{
				((IBusinessPartyDefinitionBuilder)builder).BusinessPartyTypeName = businessPartyTypeKey;

				// When the type cannot be resolved now, resolution is deferred as a
				// PendingResolveBuilderAction for IBusinessPartyDefinition instead of throwing.
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
					definitionContext.AddPendingAction (new PendingResolveBuilderAction(reader, typeof(IBusinessPartyDefinition), builder));
			}
		}
	}
}
