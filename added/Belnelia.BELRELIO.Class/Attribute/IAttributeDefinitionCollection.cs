using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeDefinitionCollection : IClassedItemCollection
	{
		void Add(IAttributeDefinition definition);
		void Remove(IAttributeDefinition definition);
		void Replace(IAttributeDefinition oldAttribute, IAttributeDefinition newAttribute);
		IAttributeDefinitionBuilder CreateAttributeDefinitionBuilder();
		IAttributeDefinition DeleteAt(IAttributeDefinition origItem, DateTime endTime);
		IAttributeDefinitionBuilder ModifyAt(IAttributeDefinition origItem, DateTime endTime);
		IAttributeDefinition[] GetApplicableAttributes(IAttributedItem item);
		IAttributeDefinition[] GetApplicableAttributes(IAttributedItemBuilder builder);
		IAttributeDefinition[] GetAvailableAttributes(IAttributedItem item);
		IAttributeDefinition[] GetAvailableAttributes(IAttributedItemBuilder builder);
	}
}
