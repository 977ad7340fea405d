/*
 * Holds a read-only snapshot of one data definition's samples, status and error log, copied from a
 * DataValueBuilder when it is constructed. It also finds the sample in force at a given time.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
    public class DataValue : IDataValue
    {
        private readonly IDataDefinition dataDefinition;
        private readonly DataValueStatus status;
        private readonly ArrayList sampleList = new ArrayList();
        private readonly ArrayList errorLog = new ArrayList();

        public DataValue(DataValueBuilder builder)
        {
            dataDefinition = builder.DataDefinition;
            status = builder.Status;
            // Values is a SortedList keyed by sample time, so samples arrive in ascending time
            // order; later changes to the builder do not touch these lists.
            sampleList.AddRange(builder.Values.Values);
            errorLog.AddRange(builder.ErrorLog);
        }
        public ISample[] Samples
        {
            get { return (ISample[])sampleList.ToArray(typeof(ISample)); }
        }

        public IDataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public int ID
        {
            get { return dataDefinition.ID; }
        }

        /// <summary>
        /// Returns the sample whose span from Time up to, but not including, TimeExpired contains
        /// at, preferring the latest Time when spans overlap, or null if none does. With spans
        /// 10:00–11:00 and 10:30–10:45, at 10:40 gives the 10:30 sample and at 10:50 gives the
        /// 10:00 sample.
        /// </summary>
        public ISample FindAt(DateTime at)
        {
            ISample retSample = null;

            foreach (ISample smpl in sampleList)
            {
                if (smpl.Time <= at && smpl.TimeExpired > at)
                {
                    if (retSample is null)
                        retSample = smpl;
                    else
                    {
                        if (retSample.Time < smpl.Time)
                            retSample = smpl;
                    }
                }
            }
            return retSample;
        }

        public DataValueStatus Status
        {
            get { return status; }
        }

        /// <summary>
        /// Only OK and Calculated count as valid; Stale and every other status do not.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (status == DataValueStatus.OK || status == DataValueStatus.Calculated)
                    return true;
                return false;
            }
        }

        public IErrorLogEntry[] ErrorLog
        {
            get { return (IErrorLogEntry[])errorLog.ToArray(typeof(IErrorLogEntry)); }
        }

    }
}
