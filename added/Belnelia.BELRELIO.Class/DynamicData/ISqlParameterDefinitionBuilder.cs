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
	public interface ISqlParameterDefinitionBuilder
	{
		bool CanOverride { get; set; }
		int ID { get; set; }
		string ParameterValue { get; set; }
		bool ReflectedProperty { get; set; }
		void SetIdentity(int id, Guid guid);
		ISqlParameterDefinition CreateParameterDefinition(ISqlParameterDefinitionCollection sqlParameterDefinitionCollection);
		string Description { get; set; }
		Guid Guid { get; set; }
		void Clear();
		void CreateIdentity();
		TypeCode DataType { get; set; }
		ISqlParameterDefinitionBuilder Clone();
		string Name { get; set; }
	}
}
