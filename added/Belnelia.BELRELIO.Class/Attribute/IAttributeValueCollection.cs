using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeValueCollection : ICollection
	{
		IAttributeValue Find(IAttributeDefinition attrDef);
		IAttributeValue Find(int attrDef);
	}
}
