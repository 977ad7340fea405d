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
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.BusinessProcess;
using Belnelia.BELRELIO.GlobalData;

namespace Belnelia.BELRELIO
{
	public interface IBPCRepository : IClassedItemRepository
	{
		ILocaleDefinitionCollection LocaleDefinitions { get; }
		IBusinessProcessDefinitionCollection BusinessProcessDefinitions { get; }
		IGlobalDataDefinitionCollection GlobalDataDefinitions { get; }
	}
}
