/*
 * Wraps one process-data connection. The constructor stores the layer's settings and at once
 * creates a data adapter from them, using an adapter controller loaded at runtime. That controller
 * is static and shared by every instance, so the first layer that loads it supplies it to the
 * rest. Tag registration, reads, cancellation and the activity check go to the adapter. When there
 * is no adapter they do nothing, or report inactive.
 */
using System;
using System.Reflection;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class ProcessDataCommLayer : DynamicDataCache.ICommLayer
	{
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ProcessDataCommLayer));

        private readonly int commTypeID;
		private readonly string name;
		private readonly string connectionString;
		private readonly int connectionTimeout;
		private DynamicDataCache.IDynamicDataAdapter processDataAdapter;

        /// <summary>
        /// Shared by all instances. Once set, it is reused by later layers; while it is null, each
        /// new layer tries to load it again.
        /// </summary>
        private static IDynamicDataAdapterController processDataSources = null;

        public ProcessDataCommLayer(int commTypeID, string name, string connectionString, int connectionTimeout)
		{
			this.commTypeID = commTypeID;
			this.name = name;
			this.connectionString = connectionString;
			this.connectionTimeout = connectionTimeout;
			CreateProcessDataAdapter();
		}

		/// <summary>
		/// Loads the adapter assembly and creates the named type by its parameterless constructor.
		/// Any exception is rethrown as an InvalidOperationException, which propagates out of the
		/// constructor.
		/// </summary>
		private void CreateDataSourceInstance()
		{
			if (processDataSources == null)
			{
                try
                {
                    Assembly dataSourceDll = AssemblyLoader.Load("Belnelia.BELRELIO.AtProcessDataAdapter");
					if (dataSourceDll != null)
					{
						Type t = dataSourceDll.GetType("Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter.AtProcessDataSources");
						if (t != null)
						{
							processDataSources = (IDynamicDataAdapterController)Activator.CreateInstance(t);
						}
					}
				}
				catch (Exception ex)
				{
					string message = "Caught exception while trying to load Belnelia.BELRELIO.AtProcessDataAdapter dll";
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "CreateDataSourceInstance", new InvalidOperationException(message, ex));
				}
			}
		}

		/// <summary>
		/// Creates this instance's adapter from its own connection string and timeout. If the
		/// shared controller could not be created, processDataAdapter stays null.
		/// </summary>
		private void CreateProcessDataAdapter()
		{
			if (processDataAdapter == null)
			{
				CreateDataSourceInstance();

				if (processDataSources != null)
				{
					processDataAdapter = processDataSources.CreateDataAdapter(connectionString, connectionTimeout);
				}
			}
		}

        public void CancelRead()
        {
            if (processDataAdapter != null)
            {
                processDataAdapter.CancelRead();
            }
        }

        public void ReadTags(DateTime at)
		{
			if (processDataAdapter != null)
			{
				processDataAdapter.ReadTags(at);
			}
		}

		#region ICommLayer Members
		
		public int CommunicationTypeID 
		{
			get
			{
				return this.commTypeID;
			}
		}

		public string ConnectionString 
		{
			get
			{
				return this.connectionString;
			}
		}

		/// <summary>
		/// Reports false when no adapter was created, and otherwise the adapter's own state.
		/// </summary>
		public bool IsStillActive
		{
			get
			{
				bool active = false;
				if (processDataAdapter != null)
				{
					active = processDataAdapter.IsStillActive;
				}
				return active;
			}
		}

		public string Name 
		{
			get
			{
				return this.name;
			}
		}

		/// <summary>
		/// Passes the tag list to the adapter's RegisterTagList, so the tags are registered before
		/// ReadTags is called. Does nothing when there is no adapter.
		/// </summary>
		public void SetupTags(ITagDefinition[] tags)
		{
			if (processDataAdapter != null)
			{
				processDataAdapter.RegisterTagList(tags);
			}
		}

		public int ConnectionTimeout
		{
			get
			{
				return this.connectionTimeout;
			}
		}

		public IBrowser Browser
		{
			get
			{
				return processDataAdapter.Browser;
			}
		}

		#endregion
	}
}
