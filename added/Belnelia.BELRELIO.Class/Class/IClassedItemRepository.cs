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
	public interface IClassedItemRepository : IRepository
	{

		IDataDefinitionCollection CreateDataDefinitionCollection(string name, string description, IQuery query, string[] classFilter);
		void AddDataDefinitionCollection(IDataDefinitionCollection dataDefinitionCollection);
		bool RemoveDataDefinitionCollection(IDataDefinitionCollection dataDefinitionCollection);
		IDataDefinitionCollection[] FindDataDefinitionCollections(string filter);
		IDataDefinitionCollection FindDataDefinitionCollection(int id);
		IDataDefinitionCollection[] DataDefinitionCollections { get; }
		void RequestDataDefinitionCollectionData(bool asyncRequest);
		void RemoveAllDataDefinitionCollections();
	}
}
