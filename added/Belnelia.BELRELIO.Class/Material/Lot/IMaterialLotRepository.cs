using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Material;

namespace Belnelia.BELRELIO.Material.Lot
{
	public interface IMaterialLotRepository : IClassedItemRepository
	{
		IMaterialLotDefinitionCollection MaterialLotDefinitions { get; }
		IMaterialSubLotDefinitionCollection MaterialSubLotDefinitions { get; }
	}
}
