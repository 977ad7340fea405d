/*
 * Holds an immutable history query: the constructor copies begin time, end time, outsiders flag
 * and maximum point count into readonly fields, and the four properties only return them;
 * CommLayerBase.TranslateQuery builds one from a process-data history query.
 */
using System;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public class HistoryQuery : IHistoryQuery
	{
		readonly DateTime beginTime;
		readonly DateTime endTime;
		readonly bool outsiders;
		readonly int maxPoints;

		public HistoryQuery(DateTime beginTime, DateTime endTime, bool outsiders, int maxPoints)
		{
			this.beginTime = beginTime;
			this.endTime = endTime;
			this.outsiders = outsiders;
			this.maxPoints = maxPoints;
        }

		public DateTime BeginTime 
		{
			get 
			{
				return this.beginTime;
			}
		}
		
		public DateTime EndTime 
		{
			get 
			{
				return this.endTime;
			}
		}

		public bool Outsiders 
		{
			get 
			{
				return this.outsiders;
			}
		}
		
		public int MaxPoints 
		{ 
			get 
			{
				return this.maxPoints;
			}
		}
	}
}
