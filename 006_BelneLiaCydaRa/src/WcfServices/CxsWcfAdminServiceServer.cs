/*
 * Runs a WCF admin service that reports memory and processor figures, log messages and running
 * case names, all read from its own fields. Within this class only the constructor assigns those
 * fields: both averages start at 1.0 and each history array holds 50 zeros, so the current
 * readings return 0 here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// Single instance mode makes every client call share this one object, so the lists and arrays
    /// are shared across all sessions.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CxsWcfAdminServiceServer : ICxsWcfAdminService, IDisposable
    {
    #region Private members

        private double _AvgMemoryFree;
        private double[] _MemoryFreeHistory;
        private double _AvgProcessorUsage;
        private double[] _ProcessorUsageHistory;
        private List<string> _LogMessages = new List<string>();
        private List<string> _RunningCases = new List<string>();

    #endregion Private members

        public CxsWcfAdminServiceServer()
        {
            _AvgMemoryFree = 1.0;
            _MemoryFreeHistory = new double[50];
            _AvgProcessorUsage = 1.0;
            _ProcessorUsageHistory = new double[50];
        }

        /// <summary>
        /// Implement the IDisposable interface.  Used to release all internally allocated resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        { }

        public int GetVersionInformation()
        {
            return 24;
        }

        public double GetAverageMemoryFree()
        {
            return _AvgMemoryFree;
        }

        public double GetCurrentMemoryFree()
        {
            if (_MemoryFreeHistory == null || _MemoryFreeHistory.Length == 0)
                return 0;
            // Element 0 serves as the current value; a null or empty array returns 0 instead of
            // failing on the index.
            return _MemoryFreeHistory[0];
        }

        public double GetAverageProcessorLoad()
        {
            return _AvgProcessorUsage;
        }

        public double GetCurrentProcessorLoad()
        {
            if (_ProcessorUsageHistory == null || _ProcessorUsageHistory.Length == 0)
                return 0;
            return _ProcessorUsageHistory[0];
        }

        public List<string> GetLogMessages()
        {
            // In-process callers get the live list, while WCF clients receive a serialized copy.
            return _LogMessages;
        }

        public List<string> GetRunningCases()
        {
            return _RunningCases;
        }

        public void KillCase(string caseName)
        {
        }
    }
}
