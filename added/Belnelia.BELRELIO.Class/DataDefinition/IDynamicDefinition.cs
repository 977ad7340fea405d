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

namespace Belnelia.BELRELIO.DataDefinition
{
	public interface IDynamicDefinition : IQuery
	{
		string DynamicDataSourceDefinitionName { get; }
		string ToXmlString();
		string ToString(string format);
		string Identifier { get; }
		int SubDataSourceDefinitionID { get; }
		string DataReferenceString { get; }
		int ID { get; }
		int DynamicDataSourceDefinitionID { get; }
		IDataFieldAttributeValue[] EvaluateDataFieldAttributeValues(IRepositoryItem item, string classAttributePath);
		Type ValueType { get; }
		string ResolvedDataReferenceString { get; }
		string AttributeValue(string attributeName);
		bool IsSameDefinition(IDynamicDefinition definition);
		IDataFieldAttributeValue[] DataFieldAttributeValues(int communicationTypeID);
	}
}
