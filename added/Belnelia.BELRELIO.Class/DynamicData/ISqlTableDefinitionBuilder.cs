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
	public interface ISqlTableDefinitionBuilder
	{
		ISqlTableDefinitionBuilder Clone();
		ISqlColumnDefinitionCollectionBuilder ColumnDefinitions { get; }
		string Name { get; set; }
		ISqlPrimaryKeyDefinitionCollectionBuilder PrimaryKeyDefinitions { get; }
		string Alias { get; set; }
		int ID { get; set; }
		ISqlTableDefinition CreateTableDefinition(ISqlTableDefinitionCollection sqlTableDefinitionCollection);
		void SetIdentity(int id, Guid guid);
		string Description { get; set; }
		Guid Guid { get; set; }
		void Clear();
		void CreateIdentity();
	}
}
