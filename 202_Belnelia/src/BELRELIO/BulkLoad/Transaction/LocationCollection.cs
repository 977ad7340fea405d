/*
 * Reads a location's LocationType name and tries to resolve the builder at once. When that fails,
 * a PendingResolveBuilderAction is queued so resolution is tried again as a pending action.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Location;
using System.Xml;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class LocationCollection : AttributedItemCollection
	{
		public LocationCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
			var locTypeName = reader.GetAttribute("LocationType", null);
			// Resolution is attempted only when a type name is given; otherwise the builder is
			// left as the base class set it.
			if (!string.IsNullOrEmpty(locTypeName))
			{
				((ILocationDefinitionBuilder)builder).LocationTypeName = locTypeName;
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
				{
					definitionContext.AddPendingAction(new PendingResolveBuilderAction(reader, typeof(ILocationDefinition), builder));
				}
			}
		}
	}
}
