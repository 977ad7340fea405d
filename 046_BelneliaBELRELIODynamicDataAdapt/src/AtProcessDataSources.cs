using System;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using BelneLia.ProcessData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter
{
    /// <summary>
    /// Controller that hands out one connected adapter per CreateDataAdapter call; Stop has no work
    /// to do.
    /// </summary>
    public class AtProcessDataSources : IDynamicDataAdapterController
    {
        /// <summary>
        /// Shared by every instance; the logger name routes output to the process-data adapter log.
        /// </summary>
        private static readonly log4net.ILog ddLogger_ddCacheController = log4net.LogManager.GetLogger("DynamicDataLogger.Adapter.ProcessData");

        public AtProcessDataSources()
        {
            LoggerUtils.Info(ddLogger_ddCacheController, "", "AtProcessDataSources", "Constructor");
        }

        #region IDynamicDataAdapterController Members

        /// <summary>
        /// This property is not used for this Adapter.
        /// </summary>
        public object DataAdapterObject
        {
            get { return null; }
        }

        /// <summary>
        /// Creates a data adapter for the specified connection string.
        /// </summary>
        /// <param name="connectionString">String to identify the data source.</param>
        /// <param name="timeout">Timeout passed on to the adapter.</param>
        public IDynamicDataAdapter CreateDataAdapter(string connectionString, int timeout)
        {
            // Serializes adapter creation and connection, so two callers never connect at the same
            // time through this controller.
            lock (this)
            {
                AtProcessDataAdapter adapter = new AtProcessDataAdapter(this, connectionString, timeout);
                if (adapter != null)
                {
                    // The adapter is connected before it is returned, so callers receive it ready
                    // for use.
                    adapter.Connect();
                }
                return adapter;
            }
        }

        public void Stop()
        {
        }


        #endregion
    }
}
