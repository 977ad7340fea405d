using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeValue
	{
		IAttributeDefinition AttributeDefinition { get; }
		int AttributeDefinitionID { get; }
		object Value { get; }
		string Name { get; }
		IUOM UOM { get; }
		int UOMID { get; }
	}
}
