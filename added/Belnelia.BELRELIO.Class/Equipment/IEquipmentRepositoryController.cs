using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	public interface IEquipmentRepositoryController : IClassedItemController
	{
	}
}
