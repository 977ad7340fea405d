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

namespace Belnelia.BELRELIO.DynamicDataCache
{
	public interface ITagDefinition
	{
		IResolvedPropertyParameter[] CalculationParameters { get; }
		ISample CurrentSample { get; }
		IDataValueQuery DataValueQuery { get; }
		DataValueStatus Status { get; set; }
		DateTime LastScanTime { get; set; }
		Type ValueType { get; }
		IDataFieldAttributeValue Attribute(string attributeName);
		Int32[] ReferencedExternalKeys { get; }
		void StoreErrorLogEntry(DateTime time, string source, string errorMessage);
		void StoreTagSample(DateTime time, QualityType quality, Object sampleValue);
		void StoreTagSample(DateTime time, QualityType quality, Object sampleValue, string uomText, double uomBase, double uomRange);
		void StoreTagSample(ISample sampleValue);
		Boolean IsDynamicData { get; }
		Int32 ID { get; }
		string BelrelioReference { get; }
		void StoreTagSamples(ISample[] samples);
		Object AttributeValue(string attributeName);
		Int32 CalculationID { get; }
		IDynamicDefinition DynamicDefinition { get; }
	}
}
