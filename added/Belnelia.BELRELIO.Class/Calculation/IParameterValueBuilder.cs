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
	public interface IParameterValueBuilder
	{
		object ParameterValue { get; set; }
		bool ValidatePropertyValue();
		string Name { get; }
		IParameterValue CreateParameterValue();
		IParameterValue CreateParameterValue(object paramValue);
		IParameterDefinition ParameterDefinition { get; }
		bool IsParameterValueValid { get; }
		ParameterModes Mode { get; }
		object Value { get; set; }
		bool IsOverridden { get; }
		bool CanOverride { get; set; }
		DynamicDataBindingModes DynamicDataBindingMode { get; }
		object ParameterOutputValue { get; set; }
		string ReflectedPropertyName { get; set; }
		TypeCode DataType { get; }
		bool ReflectedProperty { get; set; }
		bool IsReadOnly { get; }
		object ReflectedPropertyValue { get; }
	}
}
