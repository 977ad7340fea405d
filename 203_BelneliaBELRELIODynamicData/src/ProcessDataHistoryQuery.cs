/*
 * Holds an immutable process-data history query: the constructor copies sixteen arguments into
 * readonly fields and each field has one read-only property. Unlike ProcessDataAggregateQuery,
 * units, method, anchor and history type stay plain integers and no interval is derived.
 * CommLayerBase.TranslateQuery reads HistoryType and, for 0 or 2, rebuilds the query as a
 * HistoryQuery from begin time, end time, outsiders flag and maximum points only.
 */
using System;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public class ProcessDataHistoryQuery : IProcessDataHistoryQuery
	{
		readonly string mapName;
		readonly string fieldName;
		readonly DateTime beginTime;
		readonly DateTime endTime;
		/// <summary>
		/// Read by CommLayerBase.TranslateQuery: values 0 and 2 cause conversion to HistoryQuery,
		/// any other value keeps this object as the query.
		/// </summary>
		readonly int historyType;
		readonly int maxPoints;
		readonly int period;
		/// <summary>
		/// An integer rather than the PeriodUnits enum, and nothing here turns period and
		/// periodUnits into a TimeSpan.
		/// </summary>
		readonly int periodUnits;
		readonly int start;
		readonly int method;
		readonly int step;
		readonly int anchor;
		readonly bool stepped;
		readonly bool extraplolate;
		readonly bool outsiders;
		readonly bool dsAdjust;

		/// <summary>
		/// Every argument is stored as given; no value is checked, so an end before the begin or a
		/// negative maximum passes through unchanged.
		/// </summary>
		public ProcessDataHistoryQuery(string mapName, string fieldName, DateTime beginTime, 
										DateTime endTime, int historyType, int maxPoints, 
										int period, int periodUnits, int start, int method, int step,
										int anchor, bool stepped, bool extraplolate, bool outsiders, bool dsAdjust) 
		{
			this.mapName = mapName;
			this.fieldName = fieldName;
			this.beginTime = beginTime;
			this.endTime = endTime;
			this.historyType = historyType;
			this.maxPoints = maxPoints;
			this.period = period;
			this.periodUnits = periodUnits;
			this.start = start;
			this.method = method;
			this.step = step;
			this.anchor = anchor;
			this.stepped = stepped;
			this.extraplolate = extraplolate;
			this.outsiders = outsiders;
			this.dsAdjust = dsAdjust;
		}
		
		public int Start 
		{
			get 
			{
				return this.start;
			}
		}

		public bool Stepped 
		{
			get 
			{
				return stepped;
			}
		}
		
		public int Step 
		{
			get 
			{
				return this.step;
			} 
		}
		
		public int Anchor 
		{
			get 
			{
				return this.anchor;
			}
		}
		
		public string MapName 
		{
			get 
			{
				return this.mapName;
			}
		}
		
		public bool Outsiders 
		{
			get 
			{
				return this.outsiders;
			}
		}

		public bool Extraplolate 
		{
			get 
			{
				return this.extraplolate;
			}
		}

		public string FieldName 
		{
			get 
			{
				return this.fieldName;
			}
		}

		public bool DsAdjust 
		{
			get 
			{
				return this.dsAdjust;
			}
		}

		public DateTime EndTime 
		{
			get 
			{
				return this.endTime;
			}
		}

		public int PeriodUnits 
		{
			get 
			{
				return this.periodUnits;
			}
		}

		public DateTime BeginTime 
		{
			get 
			{
				return this.beginTime;
			}
		}

		/// <summary>
		/// Exposes the raw integer that TranslateQuery compares against 0 and 2.
		/// </summary>
		public int HistoryType 
		{
			get 
			{
				return this.historyType;
			}
		}

		public int Period 
		{
			get 
			{
				return this.period;
			}
		}

		public int MaxPoints 
		{
			get 
			{
				return this.maxPoints;
			}
		}

		public int Method 
		{
			get 
			{
				return this.method;
			}
		}
	}
}
