using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeValueCollectionBuilder : IAttributeValueCollection
	{
		void Copy(IAttributeValueCollection source);
		void Add(IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom);
		void Add(int attributeDefinitionIdentifier, object attributeValue, int uomID);
		void Remove(IAttributeDefinition attributeDefinition);
		void Remove(int attributeDefinitionIdentifier);
		void Replace(IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom);
		void Replace(int attributeDefinitionIdentifier, object attributeValue, int uomID);
		void Clear();
	}
}
