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
	public interface IDynamicDataSourceDefinition : IClassedItem
	{
		IRepositoryItem SubDataSource(System.Int32 subDataSourceID);
		System.Int32 DynamicDataSourceTypeID { get; }
		Type SourceType { get; }
		IDataFieldAttributeValue[] DataFieldAttributeValues(System.Int32 communicationTypeID);
		IDataFieldAttributeValue[] DataFieldAttributeValues(System.Int32 subDataSourceID, System.Int32 communicationTypeID);
		IDynamicDataCommunicationLayer[] CommunicationLayers { get; }
		DateTime LifetimeBegin { get; }
		IDataFieldAttribute[] DataFieldAttributes(System.Int32 communicationTypeID);
		IDataFieldAttribute[] DataFieldAttributes(System.Int32 subDataSourceID, System.Int32 communicationTypeID);
		void ClearDynamicValueReferenceCache();
		IDynamicDataSourceType DynamicDataSourceType { get; }
	}
}
