/*
 * Holds an immutable aggregate query over process data: field name, alignment, anchor, method,
 * aggregate type, time range, period and maximum points are copied once by the constructor into
 * readonly fields and only read back through properties. The constructor also derives Interval
 * from the period and its units, which is the only value here that is computed rather than stored
 * as given. Period and PeriodUnits still return the raw inputs, so a consumer can read either
 * form.
 */
using System;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
    public class ProcessDataAggregateQuery : IProcessDataAggregateQuery
    {
        readonly string field;
        readonly bool adjustForDaylightSavings;
        readonly bool stepped;
        readonly AggregateTimeAlign timeAlign;
        readonly AggregateAnchor anchor;
        readonly AggregateMethod method;
        readonly AggregateType aggregateType;
        readonly DateTime beginTime;
        readonly DateTime endTime;
        /// <summary>
        /// Derived in the constructor from period and periodUnits; it is not passed in directly.
        /// </summary>
        readonly TimeSpan interval;
        readonly int period;
        readonly PeriodUnits periodUnits;
        readonly int maxPoints;

        public ProcessDataAggregateQuery(string field, bool adjustForDaylightSavings, bool stepped, 
                        AggregateTimeAlign timeAlign, AggregateAnchor anchor, AggregateMethod method, AggregateType aggregateType, 
                        DateTime beginTime, DateTime endTime, int period, PeriodUnits periodUnits, int maxPoints) 
        {
            this.field = field;
            this.adjustForDaylightSavings = adjustForDaylightSavings;
            this.stepped = stepped;
            this.timeAlign = timeAlign;
            this.anchor = anchor;
            this.method = method;
            this.aggregateType = aggregateType;
            this.beginTime = beginTime;
            this.endTime = endTime;
            this.period = period;
            this.periodUnits = periodUnits;
            this.maxPoints = maxPoints;

            // The units pick which TimeSpan component receives period; a negative period gives a
            // negative interval, and a period too large for TimeSpan makes the constructor throw
            // ArgumentOutOfRangeException.
            switch (periodUnits)
            {
                case PeriodUnits.Hours :
                    // Example: period 2 with Hours gives 02:00:00.
                    this.interval = new TimeSpan(period, 0, 0);
                    break;
                case PeriodUnits.Minutes :
                    // Example: period 15 with Minutes gives 00:15:00.
                    this.interval = new TimeSpan(0, period, 0);
                    break;
                case PeriodUnits.Seconds :
                    // Example: period 90 with Seconds gives 00:01:30, since TimeSpan normalises
                    // the overflow into minutes.
                    this.interval = new TimeSpan(0, 0, period);
                    break;
                case PeriodUnits.Milliseconds :
                    // The five-argument TimeSpan constructor takes days, hours, minutes,
                    // seconds and milliseconds, so 250 here gives 250 milliseconds.
                    this.interval = new TimeSpan(0, 0, 0, 0, period);
                    break;
                default :
                    // Any other unit leaves interval at its default, TimeSpan.Zero, while Period
                    // and PeriodUnits still report the inputs.
                    break;
            }
        }

        public string Field 
        {
            get
            {
                return this.field;
            }
        }

        public int Period 
        {
            get
            {
                return this.period;
            }
        }
        public PeriodUnits PeriodUnits
        {
            get 
            {
                return this.periodUnits;
            }
        }
        
        public bool Stepped 
        {
            get
            {
                return this.stepped;
            }
        }
        
        public AggregateAnchor Anchor 
        {
            get
            {
                return this.anchor;
            }
        }
        
        public bool AdjustForDaylightSavings 
        {
            get
            {
                return this.adjustForDaylightSavings;
            }
        }
        
        /// <summary>
        /// Reads zero when periodUnits was not hours, minutes, seconds or milliseconds.
        /// </summary>
        public TimeSpan Interval 
        {
            get
            {
                return this.interval;
            }
        }
        public AggregateType AggregateType 
        {
            get
            {
                return this.aggregateType;
            }
        }
        
        public DateTime EndTime 
        {
            get
            {
                return this.endTime;
            }
        }
        
        public DateTime BeginTime 
        {
            get
            {
                return this.beginTime;
            }
        }
        
        public AggregateTimeAlign TimeAlign 
        {
            get
            {
                return this.timeAlign;
            }
        }
        
        public int MaxPoints 
        {
            get
            {
                return this.maxPoints;
            }
        }

        public AggregateMethod Method 
        {
            get
            {
                return this.method;
            }
        }
    }
}
