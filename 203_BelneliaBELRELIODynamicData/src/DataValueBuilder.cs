/*
 * Collects samples, an error log and a status for one data definition, then turns them into a
 * DataValue through CreateDataValue. Samples are kept one per timestamp in time order, and
 * LastUpdateTime records when anything was last added.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
    public class DataValueBuilder
    {
        private IDataDefinition dataDefinition;
        private DataValueStatus status;
        private SortedList values = new SortedList();
        private ArrayList errorLog = new ArrayList();
        private DateTime lastUpdateTime = DateTime.MinValue;

        public DataValueBuilder()
        {
        }

        /// <summary>
        /// Resets the builder for reuse but keeps LastUpdateTime.
        /// </summary>
        public void Clear()
        {
            dataDefinition = null;
            status = DataValueStatus.OK;
            values.Clear();
            errorLog.Clear();
        }

        public IDataDefinition DataDefinition
        {
            get { return dataDefinition; }
            set { dataDefinition = value; }
        }

        public DateTime LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        public DataValueStatus Status
        {
            get { return status; }
            // With no samples the status is forced to Stale whatever value is given, so samples
            // must be added before the status is set.
            set
            {
                if (values.Count > 0)
                    status = value;
                else
                    status = DataValueStatus.Stale;
            }
        }
        public void AddSample(DateTime valueTime, QualityType quality, object sampleValue)
        {
            AddSample(new Sample(valueTime, quality, sampleValue));
        }

        public void AddSample(ISample sample)
        {
            lastUpdateTime = DateTime.UtcNow;

            // SortedList.Add throws on a duplicate key, so a sample with an existing time replaces
            // the old one instead.
            if (!values.Contains(sample.Time))
                values.Add(sample.Time, sample);
            else
                values[sample.Time] = sample;
        }

        /// <summary>
        /// A null collection changes nothing, not even LastUpdateTime.
        /// </summary>
        public void AddSamples(ICollection samples)
        {
            if (samples is not null)
            {
                lastUpdateTime = DateTime.UtcNow;
                foreach (ISample smpl in samples)
                {
                    if (!Values.Contains(smpl.Time))
                        Values.Add(smpl.Time, smpl);
                    else
                        values[smpl.Time] = smpl;
                }
            }
        }

        public ISample[] Samples
        {
            get
            {
                ISample[] retArray = new ISample[values.Count];
                values.Values.CopyTo(retArray, 0);
                return retArray;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; changes made through it do not update LastUpdateTime.
        /// </summary>
        public SortedList Values
        {
            get { return values; }
        }
        public void AddErrorLog(DateTime errorTime, string source, string msg)
        {
            AddErrorLog(new ErrorLogEntry(errorTime, source, msg));
            lastUpdateTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Inserts the entry just after the first existing entry with an earlier time, or appends
        /// it when no entry is earlier. Tracing times: [5] plus 7 gives [5,7], then 6 gives
        /// [5,6,7], then 3 gives [5,6,7,3]. Existing entries are cast to ErrorLogEntry.
        /// </summary>
        public void AddErrorLog(IErrorLogEntry errEntry)
        {
            if (errorLog.Count == 0)
                errorLog.Add(errEntry);
            else
            {
                bool wasAdded = false;
                for (int i = 0; i < errorLog.Count; i++)
                {
                    if (((ErrorLogEntry)errorLog[i]).Time < errEntry.Time)
                    {
                        if ((i + 1) < errorLog.Count)
                            errorLog.Insert(i + 1, errEntry);
                        else
                            errorLog.Add(errEntry);

                        wasAdded = true;
                        break;
                    }
                }
                if (!wasAdded)
                    errorLog.Add(errEntry);
            }
            lastUpdateTime = DateTime.UtcNow;
        }

        public void AddErrorLogs(ICollection errorLogs)
        {
            if (errorLogs is not null)
            {
                lastUpdateTime = DateTime.UtcNow;
                foreach (IErrorLogEntry err in errorLogs)
                {
                    AddErrorLog(err);
                }
            }
        }

        /// <summary>
        /// Returns the live error list, not a copy.
        /// </summary>
        public ArrayList ErrorLog
        {
            get { return errorLog; }
        }

        /// <summary>
        /// Each call builds a new DataValue from the current state; the builder can keep changing
        /// afterwards without affecting it.
        /// </summary>
        public IDataValue CreateDataValue()
        {
            return new DataValue(this);
        }

    }
}
