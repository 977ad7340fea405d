/*
 * Reads a material's MaterialType name and tries to resolve the builder at once. If that fails, a
 * PendingResolveBuilderAction is queued so resolution is tried again later.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;
using System.Xml;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class MaterialCollection : PropertiedItemCollection
	{
		public MaterialCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
			var materialTypeName = reader.GetAttribute("MaterialType", null);
			// An absent or empty type name skips both the assignment and the resolve attempt.
			if (!string.IsNullOrEmpty(materialTypeName))
			{
				((IMaterialDefinitionBuilder)builder).MaterialTypeName = materialTypeName;
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
				{
					definitionContext.AddPendingAction(new PendingResolveBuilderAction(reader, typeof(IMaterialDefinition), builder));
				}
			}
		}
	}
}
