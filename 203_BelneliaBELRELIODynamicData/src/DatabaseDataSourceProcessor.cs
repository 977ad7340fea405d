/*
 * Builds one SqlQueryCommLayer for each communication layer listed in the data source definition.
 * Each one is given that layer's type, name, connection string and timeout, and any other layer
 * type is rejected while the object is being constructed. Close shuts those layers down, and
 * Dispose calls Close only on the first explicit disposal.
 */
namespace Belnelia.BELRELIO.DynamicData
{
	using System;
	using Belnelia.BELRELIO.DynamicDataCache;
	using System.Data.SqlClient;
	using Belnelia.Enterprise;
	using Belnelia.BELRELIO.DataDefinition;
	using log4net;

	/// <summary>
	/// This class runs and maintains the Data Source functions for any DataDefinitions bound to this Data Source
	/// </summary>
	public class DatabaseDataSourceProcessor : DynamicDataDataSourceProcessor
	{
        #region Private Fields
        private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.DataProcessor.Database");
        private bool disposedValue;

        #endregion

        #region Constructor, Dispose
        /// <summary>
        /// constructor initializes configured communication layers
        /// </summary>
        /// <param name="cacheController"></param>
        /// <param name="dataSourceDefinition"></param>
        public DatabaseDataSourceProcessor(DynamicDataCacheController cacheController, IDynamicDataSourceDefinition dataSourceDefinition)
			: base(cacheController, dataSourceDefinition)
		{
			if( cacheController == null )
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException("cacheController may not be null", "cacheController"));
			if( dataSourceDefinition == null )
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException("dataSourceDefinition may not be null", "dataSourceDefinition"));


			// create communicationLayers for this datasource
			this.commLayers = new ICommLayer[dataSourceDefinition.CommunicationLayers.Length];
			// Next free slot in commLayers, advanced only after a layer is stored; if the loop
			// finishes without throwing, every slot is filled in definition order, e.g. three
			// layers fill slots 0, 1 and 2.
			int layerNum = 0;
            foreach (IDynamicDataCommunicationLayer commLayer in dataSourceDefinition.CommunicationLayers)
			{
				int commType = commLayer.CommunicationTypeID;
				// Only type 4 is accepted; one layer of any other type throws and aborts
				// construction of the whole processor.
				switch (commType)
				{
					case 4: // Database
						LoggerUtils.Debug(logger, "", "DatabaseDataSourceProcessor()", "SqlQueryCommLayer: {0} created", new object[] { commLayer.Name });
						this.commLayers[layerNum++] = new SqlQueryCommLayer(commLayer.CommunicationTypeID, commLayer.Name, commLayer.ConnectionString, commLayer.ConnectionTimeout);
						break;
					default:
                        throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "DatabaseDataSourceProcessor", new InvalidOperationException(string.Format("Datebase DataSource does not support CommLayer Type: '{0}'", commLayer.CommunicationType)));
				}
			}
        }

        /// <summary>
        /// close communication layers
        /// </summary>
        public override void Close()
        {
            if (commLayers != null)
            {
                foreach (ICommLayer commLayer in commLayers)
                {
                    // Only SqlQueryCommLayer entries are closed; this type check also skips any
                    // null slot.
                    if (commLayer is SqlQueryCommLayer)
                    {
                        ((SqlQueryCommLayer)commLayer).Close();
                    }
                }
            }
        }

        /// <summary>
        /// Dispose method for this class
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The disposedValue flag makes repeat Dispose calls do nothing, so Close runs at most
            // once through this path.
            if (!disposedValue)
            {
                // Close runs only on explicit disposal; a call with disposing false just marks the
                // object disposed.
                if (disposing)
                {
                    Close();
                }

                disposedValue = true;
            }

        }
        #endregion
    }
}
