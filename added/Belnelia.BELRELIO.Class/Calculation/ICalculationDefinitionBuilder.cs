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
	public interface ICalculationDefinitionBuilder : IClassedItemBuilder
	{
		TypeCode ReturnDataType { get; set; }
		CalculationTypes CalculationType { get; set; }
		int CalculationEngineID { get; set; }
		int CalculationGroupID { get; set; }
		string Code { get; set; }
		string [] ReferencedAssemblies { get; set; }
		int ExecutionTimeOut { get; set; }
		IParameterDefinitionBuilder ReturnValue { get; }
		string EngineNodeIdentifier { get; set; }
		IParameterDefinitionCollectionBuilder ParameterDefinitionsBuilder { get; }
		bool ComplexCSharpCode { get; set; }
		string [] ReferencedNamespaces { get; set; }
	}
}
