using System;
using System.Reflection;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Comm layer for unit access.
	/// </summary>
	public class EnterpriseConnectCommLayer : ICommLayer
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(EnterpriseConnectCommLayer));
		private readonly int commTypeID;
		private readonly string name;
		private readonly string connectionString;
		private readonly int connectionTimeout;
		/// <summary>
		/// Static, so the controller is loaded once and shared by all comm layers in the process.
		/// Each layer gets its own adapter.
		/// </summary>
		static private IDynamicDataAdapterController enterpriseConnectController = null;
		private IDynamicDataAdapter enterpriseConnectAdapter;

		/// <summary>
		/// Need comm layer to be created presently when inside of the ConfigrationManager
		/// so that its available well before any attempt at 'Asynchronous' livedata from
		/// within the plugin implementation.
		/// </summary>
		public EnterpriseConnectCommLayer(int commTypeID, string name, string connectionString, int connectionTimeout)
		{
			this.commTypeID = commTypeID;
			this.name = name;
			this.connectionString = connectionString;
			this.connectionTimeout = connectionTimeout;

			// If the assembly or type is not found, the adapter stays null and the layer does
			// nothing: reads and tag setup are skipped, and IsStillActive is false.
			CreateEcAdapter();
		}

		private void CreateEcAdapterController()
		{
			// Only thrown load errors become an InvalidOperationException, logged at Error. A null
			// assembly or type leaves the controller null without an exception, and the next layer
			// tries again.
			if (enterpriseConnectController == null)
			{
				try
				{
					Assembly assemblyTemplate = AssemblyLoader.Load("Belnelia.BELRELIO.EnterpriseConnectAdapter");

					if (assemblyTemplate!=null)
					{
						Type ecAdapterControllerType = assemblyTemplate.GetType("Belnelia.BELRELIO.DynamicDataAdapters.EnterpriseConnectAdapter.EnterpriseConnectController");
						if (ecAdapterControllerType != null)
						{
							enterpriseConnectController = (IDynamicDataAdapterController) Activator.CreateInstance(ecAdapterControllerType);
						}
					}
				}
				catch (Exception ex)
				{
					throw LogHelper.Throwing(diagnosticLog , Level.Error , null, "CreateEcAdapterController" , new InvalidOperationException("Caught exception while trying to load Belnelia.BELRELIO.EnterpriseConnectAdapter dll" , ex));
				}
			}
		}
				
		/// <summary>
		/// Creates a EcConnect instances if needed.  Assumes
		/// that there are no changes in parameters changed.
		/// 
		/// </summary>
		private void CreateEcAdapter()
		{
			// if already created, then do nothing.
			if (enterpriseConnectAdapter  != null)
				return;

			CreateEcAdapterController();

            if (enterpriseConnectController != null)
            {
				// Uses the connection string and timeout given at construction. The adapter is
				// never recreated for this layer.
				enterpriseConnectAdapter = enterpriseConnectController.CreateDataAdapter(connectionString,connectionTimeout);
            }
		}

		#region ICommLayer Members

		/// <summary>
		/// Stop a 'connect'.
		/// </summary>
		public void CancelRead()
		{
			// nothing....
		}

		public void ReadTags(DateTime at)
		{
			if ( enterpriseConnectAdapter != null)
				enterpriseConnectAdapter.ReadTags(at);
		}

		public int CommunicationTypeID => commTypeID;

        public string ConnectionString => connectionString;

        public bool IsStillActive
		{
			get
			{
				bool retVal = false;
				if ( enterpriseConnectAdapter != null)
					retVal = enterpriseConnectAdapter.IsStillActive;
				return retVal;
			}
		}

        public string Name => name;

        public void SetupTags(ITagDefinition[] tags)
		{
			if (enterpriseConnectAdapter != null) 
				enterpriseConnectAdapter.RegisterTagList(tags);
		}

        public int ConnectionTimeout => connectionTimeout;

        /// <summary>
        /// Browsing is not offered through this layer.
        /// </summary>
        public IBrowser Browser => null;
    }
	#endregion
}
