/*
 * Builds the communication layers for a historian data source. After null checks on its arguments,
 * the constructor walks the definition's communication layers in order and creates a
 * ProcessDataCommLayer for type ID 1 or an EnterpriseConnectCommLayer for type ID 3, storing each
 * in the commLayers array. A layer that cannot be created, including one of an unsupported type,
 * is logged and skipped, and the processor is still built.
 */
using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	#region HistorianDataSourceProcessor

	/// <summary>
	/// Class supporting Accessing Historian Data from a session.
	/// This class contains what it takes to supply information
	/// to a client Dynamic Data Cache needing values from the Historian. This class creates a 
	/// CommLayer for each communication layer configured on the DataSource.
	/// </summary>
	public class HistorianDataSourceProcessor : DynamicDataDataSourceProcessor
	{
		private static readonly log4net.ILog logger = 
			log4net.LogManager.GetLogger("DynamicDataLogger.DataProcessor.Historian");

		/// <summary>
		/// The base constructor runs first and receives the arguments before the null checks below,
		/// so those checks only guard the layer-building loop that follows.
		/// </summary>
		public HistorianDataSourceProcessor(
			DynamicDataCacheController cacheController, 
			IDynamicDataSourceDefinition dataSourceDefinition)
			: base(cacheController, dataSourceDefinition)
		{
			if (cacheController == null) 
			{
				string message = "cacheController may not be null";
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException(message, "cacheController"));
			}
			if (dataSourceDefinition == null) 
			{
				string message = "dataSourceDefinition may not be null";
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException(message, "dataSourceDefinition"));
			}

			// Create a CommLayer for each comm entry in the DataSource.
			int layerCount = dataSourceDefinition.CommunicationLayers.Length;
			// The array is sized to the full layer count, but i advances only when a layer is
			// created. If the second of three layers fails, the third goes into slot 1 and slot 2
			// stays null.
			commLayers = new DynamicDataCache.ICommLayer[layerCount];
			int i = 0;
			foreach (IDynamicDataCommunicationLayer layerDef in dataSourceDefinition.CommunicationLayers)
			{
				try 
				{
					switch (layerDef.CommunicationTypeID)
					{
                        case 1:
                            LoggerUtils.Debug(logger, "", "HistorianDataSourceProcessor()",
                                "ProcessDataCommLayer: {0} created", layerDef.Name);
                            commLayers[i++] = 
								new ProcessDataCommLayer(layerDef.CommunicationTypeID, 
                                   layerDef.Name,
                                   layerDef.ConnectionString,
                                   layerDef.ConnectionTimeout);
							break;
                        case 3:
                            LoggerUtils.Debug(logger, "", "HistorianDataSourceProcessor()",
                                "EnterpriseConnectCommLayer: {0} created", layerDef.Name);
                            commLayers[i++] = 
								new EnterpriseConnectCommLayer(layerDef.CommunicationTypeID, 
								  layerDef.Name, 
								  layerDef.ConnectionString, 
								  layerDef.ConnectionTimeout);
							break;
						// An unsupported type throws inside the try, so the catch below logs it a
						// second time and the layer is skipped. The message names
						// CommunicationType, while the switch tests the numeric
						// CommunicationTypeID.
						default:
							string errorMsg = 
								String.Format("Historian DataSource does not support CommLayer Type: '{0}'",
								layerDef.CommunicationType);
							throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "HistorianDataSourceProcessor", new InvalidOperationException(errorMsg));
					}
				}
				catch (Exception ex) 
				{
					// Any construction failure, such as an adapter assembly that cannot be loaded,
					// is logged with its exception, and the loop continues with the next layer
					// definition.
					logger.Error(string.Format("Caught exception creating CommLayer '{0}'.",
						layerDef.Name), ex);
					continue;
				}
			}

		}
	}

	#endregion // HistorianDataSourceProcessor
}
