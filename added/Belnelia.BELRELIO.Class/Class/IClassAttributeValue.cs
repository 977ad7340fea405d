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

namespace Belnelia.BELRELIO.Class
{
	public interface IClassAttributeValue
	{
		object LiveValue { get; }
		IClassAttributeDefinition ClassAttributeDefinition { get; }
		int ContainerClassDefinitionID { get; }
		string FullName { get; }
		string Path { get; }
		int ClassDefinitionID { get; }
		object Value { get; }
		int SortIndex { get; }
		int UniqueKeyForIndex(int index);
		IClassDefinition ClassDefinition { get; }
		int ClassAttributeDefinitionID { get; }
		int UnitOfMeasureID { get; }
		IUnitOfMeasureDefinition UnitOfMeasure { get; }
		int UniqueKey { get; }
		IClassDefinition ContainerClassDefinition { get; }
	}
}
