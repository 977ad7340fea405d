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
	public interface ICalculationDefinition : IClassedItem
	{
		CalculationTypes CalculationType { get; }
		DateTime TimeLastChanged { get; }
		IParameterDefinition ReturnValue { get; }
		ICalculationGroupDefinition CalculationGroup { get; }
		Int32 CalculationEngineID { get; }
		Int32 CalculationGroupID { get; }
		string EngineNodeIdentifier { get; }
		string Code { get; }
		string[] ReferencedAssemblies { get; }
		Int32 ExecutionTimeOut { get; }
		string[] ReferencedNamespaces { get; }
		TypeCode ReturnDataType { get; }
		IParameterDefinitionCollection ParameterDefinitions { get; }
		bool ComplexCSharpCode { get; }
		ICalculationExecuter GetExecuter();
		Belnelia.BELRELIO.Calculation.Engine.ICalculationEngineDefinition CalculationEngine { get; }
	}
}
