using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeRepository : IClassedItemRepository
	{
		IAttributeDefinitionCollection Attributes { get; }
		ICategoryHierarchy GetCategories(Type itemType);
	}
}
