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
	public interface IClassedItem : IDisplayedItem, IAuditedTimespanElement
	{
		DateTime TimeBegin { get; }
		IClassValueCollection ClassValues { get; }
		IClassAttributeValue ClassAttributeValueFind(string path);
		bool IsClass(int classDefinitionID);
		bool IsClass(string classDefinition);
		bool SupportsClass(int classDefinitionID);
		bool SupportsClass(string classDefinition);
		object ClassValueFind(string path);
		int[] AppliedClasses { get; }
		object[] ClassValueFilter(string pathFilter);
	}
}
