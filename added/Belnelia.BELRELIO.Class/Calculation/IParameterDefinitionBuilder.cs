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

namespace Belnelia.BELRELIO.Calculation
{
	public interface IParameterDefinitionBuilder
	{
		TypeCode DataType { get; set; }
		bool ReflectedProperty { get; set; }
		string Description { get; set; }
		ParameterModes Mode { get; set; }
		int ID { get; }
		string DefaultValue { get; set; }
		bool CanOverride { get; set; }
		DynamicDataBindingModes DynamicDataBindingMode { get; set; }
		System.Guid Guid { get; }
		int Index { get; set; }
		string Name { get; set; }
		void Clear();
		void SetIdentity(int id, System.Guid guid);
		void ClearData();
		void CreateIdentity();
	}
}
