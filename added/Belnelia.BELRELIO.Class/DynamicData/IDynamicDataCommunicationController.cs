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
	public interface IDynamicDataCommunicationController
	{
		IDynamicValue ReadDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at);
		bool AddDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue);
		IDynamicValue[] ReadDynamicValues(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference[] dynamicValueReferences, DateTime at);
		bool AddOrModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue);
		bool ModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue);
		bool DeleteDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at);
	}
}
