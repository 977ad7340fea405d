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
	public interface IDataDefinitionBulkBuilder
	{
		bool AcceptPartialList { get; set; }
		IDataValueQuery DataValueQuery { get; set; }
		int Add(string name, TimeSpan sampleRate, IDataValueQuery dataValueQuery);
		int Add(IDynamicDefinition dynamicDefinition, TimeSpan sampleRate, IDataValueQuery dataValueQuery, IIdentifier repositoryItemIdentifier);
		IDataDefinition[] CreateDataDefinitions();
	}
}
