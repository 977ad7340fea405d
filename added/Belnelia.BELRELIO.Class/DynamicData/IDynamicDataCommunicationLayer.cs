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
	public interface IDynamicDataCommunicationLayer
	{
		bool AddDynamicValue(IDynamicValue dynamicValue);
		int DynamicDataSourceTypeID { get; }
		IDynamicValue[] GetDynamicValues(IDynamicValueReference[] dynamicValueReferences, DateTime at);
		bool DeleteDynamicValue(IDynamicValueReference dynamicValueReference, DateTime timeValid);
		IDynamicValue GetDynamicValue(IDynamicValueReference dynamicValueReference, DateTime at);
		string ConnectionString { get; }
		bool AddOrModifyDynamicValue(IDynamicValue dynamicValue);
		bool ModifyDynamicValue(IDynamicValue dynamicValue);
		Belnelia.BELRELIO.DataDefinition.IDataFieldAttributeValue[] DataFieldAttributeValues { get; }
		IDynamicDataCommunicationType CommunicationType { get; }
		int CommunicationTypeID { get; }
		string Name { get; }
		int ConnectionTimeout { get; }
		Belnelia.BELRELIO.DataDefinition.IDataFieldAttribute[] DataFieldAttributes { get; }
	}
}
