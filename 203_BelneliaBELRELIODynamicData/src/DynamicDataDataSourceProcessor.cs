/*
 * Reads tag values for one dynamic data source through a list of communication layers, with
 * failover. Each read runs on a thread pool worker while the calling thread waits on the shared
 * commLayerMonitor, for at most the layer's connection timeout. The layer that last succeeded is
 * tried first; if it fails, the other layers are tried in array order and the first one that
 * succeeds becomes the preferred layer. When no layer delivers, every tag gets a connection error
 * log entry. Initialize has to run before reads so the layers know the tags and the error entries
 * reach them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

using log4net;
using Belnelia.Enterprise;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Carries one read on one layer between the waiting thread and the worker. The worker records
    /// any exception in ReadError, and the waiter sets Cancelled on timeout so the worker no longer
    /// pulses.
    /// </summary>
    public class TagReadRequest 
    {
        private ICommLayer commLayer;
        private DateTime at;
        private bool cancelled;
        private Exception readError;

        public TagReadRequest(ICommLayer commLayer, DateTime at)
        {
            this.commLayer = commLayer;
            this.at = at;
        }

        public void ReadTags()
        {
            // Clears any error left from a previous attempt before reading.
            this.readError = null;
            this.commLayer.ReadTags(this.at);
        }

        public Exception ReadError
        {
            get { return this.readError; }
            set { this.readError = value; }
        }

        public void CancelRead()
        {
            this.cancelled = true;
            this.commLayer.CancelRead();
        }

        public bool Cancelled
        {
            get { return this.cancelled; }
        }

        public ICommLayer CommLayer
        {
            get { return this.commLayer; }
        }
    }
	public class DynamicDataDataSourceProcessor : DataSourceProcessor
	{
		/// <summary>
		/// Protected and empty by default so subclasses can fill it; null slots are skipped
		/// wherever the array is walked.
		/// </summary>
		protected ICommLayer[] commLayers = new ICommLayer[] {};
		private ICommLayer lastUsedCommLayer;
        private ITagDefinition[] tagList = new ITagDefinition[] {};
        private Queue commLayerMonitor = new Queue();
        private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.DataProcessor.DynamicData");

        public DynamicDataDataSourceProcessor(DynamicDataCacheController cacheController, IDynamicDataSourceDefinition dataSourceDefinition)
			: base(cacheController, dataSourceDefinition)
		{
		}

		/// <summary>
		/// Only layers already in commLayers at this point get SetupTags. The tag list is also kept
		/// for log counts and error entries.
		/// </summary>
		public override void Initialize(ITagDefinition[] tags)
		{
            tagList = tags;           
            foreach (ICommLayer commLayer in this.commLayers)
            {
                if (commLayer != null)
                {
                    commLayer.SetupTags(tags);
                }
            }
        }

		/// <summary>
		/// An ID of 0 matches any layer; any other ID matches only layers with that communication
		/// type ID. The first matching layer whose Browser is not null wins, and null is returned
		/// if there is none.
		/// </summary>
		public override IBrowser Browser(int communicationTypeID)
		{
			IBrowser browser = null;

			if (this.commLayers != null)
			{
				foreach (ICommLayer commLayer in this.commLayers)
				{
					if(commLayer != null)
					{
                        if(communicationTypeID == 0 || commLayer.CommunicationTypeID == communicationTypeID)
                        {
                            browser = commLayer.Browser;
                        }

						if(browser != null)
						{
							break;
						}
					}
				}
			}

			return browser;
		}

        /// <summary>
        /// Runs on a pool thread. An exception is caught and stored rather than rethrown, so the
        /// waiting thread can still be pulsed and can decide success from ReadError.
        /// </summary>
        private void DoTagRead(Object args)
        {
            TagReadRequest request = (TagReadRequest)args;
            try
            {
                request.ReadTags();
            }
            catch (Exception exception)
            {
                LoggerUtils.Info(DynamicDataDataSourceProcessor.logger, "DynamicDataDataSourceProcessor", "DoTagRead",
                    "Caught Exception while reading Tags on CommLayer {0}. Exception: {1}",
                    new Object[] { request.CommLayer.Name, exception.Message });
                request.ReadError = exception;
            }
            
            lock (commLayerMonitor)
            {
                if (!request.Cancelled)
                {
                    Monitor.Pulse(commLayerMonitor);
                }
            }
        }

        /// <summary>
        /// Returns false on a timeout or on a recorded read error. The wait is in milliseconds, so
        /// a layer with ConnectionTimeout 30 gets 30000 ms before CancelRead is called.
        /// </summary>
        private bool ReadTags(ICommLayer commLayer, DateTime at)
        {  
            bool success = true;
            TagReadRequest request = new TagReadRequest(commLayer, at);

            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(this.DoTagRead), request);

            lock (commLayerMonitor)
            {
                bool signalled = Monitor.Wait(commLayerMonitor, commLayer.ConnectionTimeout * 1000);
                if (signalled == false)
                {
                    request.CancelRead();
                    success = false;
                }

                Exception  readError = request.ReadError;
                if(readError != null)
                {
                    LoggerUtils.Info(logger, "DynamicDataDataSourceProcessor", "ReadTags",
                        "Error reading Tags on CommLayer {0}. Error: {1}", new Object[] { commLayer.Name, readError});
                    success = false;
                }                

            }

            return success;
        }

        /// <summary>
        /// Example with layers A and B, where A was used last: if A fails, A is skipped and B is
        /// tried, and if B succeeds it becomes lastUsedCommLayer. If A is the only non-null layer,
        /// no other layer is tried, so "No CommLayer found" is logged along with the per-tag
        /// entries. The "Timeout" message is logged for read errors as well as for timeouts.
        /// </summary>
        public override void ReadTags(DateTime at)
		{
            if (this.lastUsedCommLayer != null)
            {
                LoggerUtils.Debug(DynamicDataDataSourceProcessor.logger, "DynamicDataDataSourceProcessor", "ReadTags",
                         "Historian: Reading '{0}' Tags.", new Object[] { this.tagList.Length });

                if (ReadTags(this.lastUsedCommLayer, at))
                {
                    LoggerUtils.Debug(DynamicDataDataSourceProcessor.logger, "DynamicDataDataSourceProcessor", "ReadTags",
                        "Historian: Reading '{0}' Tags Complete.", new Object[] { this.tagList.Length });
                    return;
                }
                
                LoggerUtils.Info(DynamicDataDataSourceProcessor.logger, "DynamicDataDataSourceProcessor", "ReadTags",
                    "Timeout on CommLayer {0}.", new Object[] { lastUsedCommLayer.Name });

            }

            ICommLayer failedCommLayer = this.lastUsedCommLayer;
            // Cleared before the fallback loop so a failed layer does not stay preferred; it is
            // set again only when another layer succeeds.
            this.lastUsedCommLayer = null;

            bool reconnectStarted =false;
            bool reconnectSuccess = false;
            foreach (ICommLayer commLayer in this.commLayers)
            {
                // With no previous layer, every non-null layer is a candidate; otherwise the layer
                // that just failed is excluded.
                if(commLayer != null && ((failedCommLayer == null) 
                    || (failedCommLayer != null && ! failedCommLayer.Equals(commLayer))))
                {
                    reconnectStarted = true;
                    if (ReadTags(commLayer, at))
                    {
                        this.lastUsedCommLayer = commLayer;
                        reconnectSuccess = true;
                        break;
                    }
                }
            }

            if(reconnectStarted && !reconnectSuccess)
            {
                foreach (ITagDefinition tag in this.tagList)
                {
                    tag.StoreErrorLogEntry(DateTime.UtcNow, "DynamicDataDataSourceProcessor.ReadTags", ErrorStrings.ConnectionError);
                }
            }
           
            if(!reconnectStarted)
            {
                foreach (ITagDefinition tag in this.tagList)
                {
                    tag.StoreErrorLogEntry(DateTime.UtcNow, "DynamicDataDataSourceProcessor.ReadTags", ErrorStrings.ConnectionError);
                }
                logger.Error(String.Format("No CommLayer found on Historian DataSource."));
            }            
		}
    }
}
