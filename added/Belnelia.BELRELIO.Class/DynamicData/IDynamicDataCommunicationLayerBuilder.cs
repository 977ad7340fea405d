using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public interface IDynamicDataCommunicationLayerBuilder
	{
		void Clear();
		int CommunicationTypeID { get; set; }
		string Name { get; set; }
		int ConnectionTimeout { get; set; }
		IQueryProcessor QueryProcessor { get; }
		int DynamicDataSourceTypeID { get; }
		string ConnectionString { get; set; }
		IDynamicDataCommunicationLayer CreateCommunicationLayer();
	}
}
