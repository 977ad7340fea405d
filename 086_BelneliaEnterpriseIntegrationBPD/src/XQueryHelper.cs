/*
 * Gives static access to one shared helper per document type, so callers write
 * XQueryHelper<PrdBal>.DocumentType or XQueryHelper<PrdPln>.PeriodStartTime(date).
 */
using System;

namespace Belnelia.Enterprise.Integration.BPD.XQuery
{
    public static class XQueryHelper<T>
        where T : XQueryHelperBase, new()
    {
        /// <summary>
        /// One instance per closed generic type; the new() constraint permits this construction.
        /// </summary>
        private static readonly T bpd = new T();

        public static string DocumentType
        {
            get
            {
                return bpd.DocumentType;
            }
        }

        public static string PeriodStartTime(DateTime dateTime)
        {
            return bpd.PeriodStart(dateTime);
        }

        public static string PeriodEndTime(DateTime dateTime)
        {
            return bpd.PeriodEnd(dateTime);
        }
    }
}
