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
	public interface IProcessDataHistoryQuery : IDataValueQuery
	{
		DateTime BeginTime { get; }
		bool Outsiders { get; }
		int MaxPoints { get; }
		int HistoryType { get; }
		string FieldName { get; }
		int Period { get; }
		int PeriodUnits { get; }
		int Start { get; }
		int Method { get; }
		int Step { get; }
		int Anchor { get; }
		bool Stepped { get; }
		bool Extraplolate { get; }
		bool DsAdjust { get; }
		DateTime EndTime { get; }
	}
}
