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
	public interface IDataDefinition
	{
		int ID { get; }
		object ReferencedAttribute { get; }
		Type DataType { get; }
		IReferencedDynamicDefinition[] ReferencedDynamicDefinitions { get; }
		bool IsDynamicData { get; }
		int ExternalKey { get; }
		string Name { get; }
		IDynamicDefinition DynamicDefinition { get; }
		TimeSpan SampleRate { get; }
		IDataValueQuery DataValueQuery { get; }
		bool ConfiguredByName { get; }
		bool IsValid { get; }
		string ErrorMessage { get; }
		IIdentifier RepositoryItemIdentifier { get; }
	}
}
