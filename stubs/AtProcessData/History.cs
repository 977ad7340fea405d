// Stand-in for the ProcessData COM type library's tag history: the history query, its status and
// the samples it returned (samples of the BelneLia.ProcessData.Samples library's Sample kind).
using System;
using System.Collections;
using System.Collections.Generic;
using ProcessDataSample = BelneLia.ProcessData.Samples.Sample;

namespace BelneLia.ProcessData
{
    public class HistoryQuery
    {
        public string Field { get; set; }
        public DateTime BeginTimeUTC { get; set; }
        public DateTime EndTimeUTC { get; set; }
        public apdHistoryTypeEnum Type { get; set; }
        public int MaxPoints { get; set; }
        public double Period { get; set; }
        public apdHistoryUnitsEnum PeriodUnits { get; set; }
        public apdHistoryStartEnum Start { get; set; }
        public apdHistoryMethodEnum Method { get; set; }
        public double Step { get; set; }
        public apdHistoryAnchorEnum Anchor { get; set; }
        public bool Stepped { get; set; }
        public bool Extrapolate { get; set; }
        public bool Outsiders { get; set; }
        public bool AdjustForDaylightSavings { get; set; }
    }

    public class QueryStatus
    {
        public apdQueryStatusEnum Status { get; internal set; }
        public string StatusText { get { return Status.ToString(); } }
    }

    public class HistorySample : ProcessDataSample
    {
        public HistorySample(DateTime timeUTC, object value, bool valid)
        {
            TimeUTC = timeUTC;
            Value = value;
            Valid = valid;
        }

        public DateTime Time { get { return TimeUTC.ToLocalTime(); } }
        public object Value { get; private set; }
        public int Level { get { return 0; } }
        public int Status { get { return 0; } }
        public bool Valid { get; private set; }
        public DateTime TimeUTC { get; private set; }
    }

    public class HistorySamples : IEnumerable
    {
        private readonly List<ProcessDataSample> samples = new List<ProcessDataSample>();

        public int Count { get { return samples.Count; } }

        internal void Add(ProcessDataSample sample)
        {
            samples.Add(sample);
        }

        internal void Clear()
        {
            samples.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return samples.GetEnumerator();
        }
    }

    public class History
    {
        public History()
        {
            Query = new HistoryQuery();
            QueryStatus = new QueryStatus();
            Samples = new HistorySamples();
        }

        public HistoryQuery Query { get; private set; }
        public QueryStatus QueryStatus { get; private set; }
        public HistorySamples Samples { get; private set; }

        /// <summary>
        /// Keeps the values between the query's begin and end times, at most MaxPoints of them when
        /// positive; with Outsiders the last value before the range and the first after it too.
        /// </summary>
        internal void Fill(SortedList<DateTime, object> values)
        {
            Samples.Clear();
            int first = 0;
            while (first < values.Count && values.Keys[first] < Query.BeginTimeUTC)
                first++;
            int last = first - 1;
            while (last + 1 < values.Count && values.Keys[last + 1] <= Query.EndTimeUTC)
                last++;
            if (Query.Outsiders)
            {
                first = Math.Max(0, first - 1);
                last = Math.Min(values.Count - 1, last + 1);
            }
            for (int i = first; i <= last; i++)
            {
                if (Query.MaxPoints > 0 && Samples.Count >= Query.MaxPoints)
                    break;
                Samples.Add(new HistorySample(values.Keys[i], values.Values[i], true));
            }
            QueryStatus.Status = apdQueryStatusEnum.apdQueryCompleted;
        }
    }
}
