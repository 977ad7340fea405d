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
	public interface IDataDefinitionCollection : IEnumerable, IDisposable
	{
		IDataValueCollection Request();
		IDataValueCollection Request(DateTime valueTime);
		IDataValueCollection Request(DateTime timeBegin, DateTime timeEnd);
		int ID { get; }
		void AsyncRequest();
		void AsyncRequest(DateTime valueTime);
		void AsyncRequest(DateTime timeBegin, DateTime timeEnd);
		IDataDefinitionBuilder CreateBuilder();
		IDataValue DataValue(Int32 ID, Boolean valuesFromLastUpdateOnly);
		Boolean CacheLastUpdates { get; set; }
		IDataDefinition LookupByExternalKey(Int32 externalKey);
		String Name { get; }
		void Add(IDataDefinition[] dataDefinitions);
		void Add(IDataDefinition dataDefinition);
		SubscriptionState UpdateState { get; }
		IDataDefinition Find(Int32 ID);
		TimeSpan UpdateRate { get; set; }
		System.TimeSpan SampleRate { get; set; }
		TimeSpan Timeout { get; set; }
		TimeSpan UpdateOffset { get; set; }
		int Count { get; }
		IDataDefinitionBulkBuilder CreateBulkBuilder();
		Guid Guid { get; }
		IDataDefinition[] FindMultiple(String nameFilter);
		void Clear();
		void ClearDataCache();
		event UpdateEventDel onUpdate;
		DateTime NextScheduledRead { get; }
		void StartUpdate();
		void StopUpdate();
		void SuspendUpdate();
		void ResumeUpdate();
		IDataValueCollection DataValues(Boolean valuesFromLastUpdateOnly);
		IBrowser Browser(int dataSourceID);
		int Remove(IDataDefinition dataDefinition);
		IDataValueQuery DataValueQuery { get; set; }
		void Close();
	}
}
