/*
 * Collects the settings for a communication layer and picks the concrete layer class from the pair
 * of source type ID and communication type ID. The source type ID and the repository are fixed at
 * construction; the other values are settable and are reset by Clear. CreateCommunicationLayer
 * passes the builder itself to the chosen layer's constructor, which copies the values, so the
 * builder can be cleared and reused afterwards. Any pair outside the supported table throws
 * InvalidOperationException.
 */
using System;
using System.Text;

using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	
	public class DynamicDataCommunicationLayerBuilder : IDynamicDataCommunicationLayerBuilder
	{
        #region Static Fields

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataCommunicationLayerBuilder));

        #endregion

        #region Instance Fields
		
		IRepository repository;

        // Mandatory fields
        private readonly int sourceTypeID;
		private int communicationTypeID;

        // Optional fields
        private string name;
		private string connectionString;
		private int connectionTimeout; 

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicDataCommunicationLayerBuilder"/> class.
		/// </summary>
		/// <param name="sourceTypeID"></param>
		/// <param name="repository"></param>
		public DynamicDataCommunicationLayerBuilder(int sourceTypeID, IRepository repository)
		{
            this.sourceTypeID = sourceTypeID;
			this.repository = repository;
			// Clear supplies the defaults, so a new builder starts with communication type 0, no
			// name or connection string, and a timeout of 30.
			this.Clear();
		}

		/// <summary>
		/// Leaves sourceTypeID alone because it is readonly; only the settable values go back to
		/// their defaults.
		/// </summary>
		public void Clear()
		{
			this.communicationTypeID = 0;

			this.name = null;
			this.connectionString = null;
			this.connectionTimeout = 30;
		}

		/// <summary>
		/// Exposes the repository as the query processor handed to each layer;
		/// DynamicDataCommunicationLayer.GetCommController later casts it to RepositoryBase.
		/// </summary>
		public IQueryProcessor QueryProcessor
		{
			get { return this.repository; }
        }

		/// <summary>
		/// Supported pairs (source, communication) are (1,1) and (1,3) for the two historian
		/// layers, (3,2) for the BELRELIO layer, (2,4) for the ADO.NET database layer and (4,3) for
		/// the BPD layer. For example, source 2 with communication 3 reaches the default case and
		/// throws "Unsupported SourceType('2'), CommunicationType('3') combination". A source ID of
		/// 5 falls past every branch to the final throw. With the default communication type 0,
		/// every known source type throws, so CommunicationTypeID or CommunicationType must be set
		/// first.
		/// </summary>
		public IDynamicDataCommunicationLayer CreateCommunicationLayer()
		{
            if (this.sourceTypeID == 1)
            {
                switch (communicationTypeID)
                {
                    case 1:
                        return new HistorianSourceProcessDataCommLayer(this);
                    case 3:
                        return new HistorianSourceEnterpriseConnectCommLayer(this);
                    default:
                        StringBuilder error1 = new StringBuilder();
                        error1.AppendFormat("Unsupported SourceType('{0}'), CommunicationType('{1}') combination",
                            this.sourceTypeID, this.communicationTypeID);
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCommunicationLayer",
                            new InvalidOperationException(error1.ToString()));
                }
            }
            else if (this.sourceTypeID == 3)
            {
                switch (communicationTypeID)
                {
                    case 2:
                        return new BELRELIOSourceBELRELIOCommLayer(this);
                    default:
                        StringBuilder error2 = new StringBuilder();
                        error2.AppendFormat("Unsupported SourceType('{0}'), CommunicationType('{1}') combination",
                            this.sourceTypeID, this.communicationTypeID);
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCommunicationLayer",
                            new InvalidOperationException(error2.ToString()));
                }
            }
            else if (this.sourceTypeID == 2)
            {
                switch (communicationTypeID)
                {
                    case 4:
                        return new DatabaseSourceAdoDotNetCommLayer(this);
                    default:
                        StringBuilder error3 = new StringBuilder();
                        error3.AppendFormat("Unsupported SourceType('{0}'), CommunicationType('{1}') combination",
                            this.sourceTypeID, this.communicationTypeID);
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCommunicationLayer",
                            new InvalidOperationException(error3.ToString()));
                }
            }
            else if(this.sourceTypeID == 4)
            {
                switch (communicationTypeID)
                {
                    case 3:
                        return new BPDSourceEnterpriseConnectCommLayer(this);
                    default:
                        StringBuilder error4 = new StringBuilder();
                        error4.AppendFormat("Unsupported SourceType('{0}'), CommunicationType('{1}') combination",
                            this.sourceTypeID, this.communicationTypeID);
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCommunicationLayer",
                            new InvalidOperationException(error4.ToString()));
                }

            }
			// Reached only for source type IDs other than 1 to 4, since each of those branches
			// either returns or throws inside its switch.
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateCommunicationLayer", 
                new InvalidOperationException("Invalid DynamicDataSourceTypeID"));
		}

		#region IDynamicDataCommunicationLayerBuilder Members

		public int DynamicDataSourceTypeID
		{
			get { return this.sourceTypeID; }
		}

		public IDynamicDataSourceType DynamicDataSourceType
		{
            // Looks the item up in the repository on every read; nothing is cached.
            get { return (IDynamicDataSourceType)repository.Find(new TypeQualifiedIdentifier(typeof(IDynamicDataSourceType), sourceTypeID)); }
		}

		public int CommunicationTypeID
		{
			get { return this.communicationTypeID; }
			set { this.communicationTypeID = value; }
		}

		public IDynamicDataCommunicationType CommunicationType
		{
            // Works only through the ID: setting stores value.ID, and reading finds the item for
            // that ID again. A null assignment stores 0, the same value Clear sets.
            get { return (IDynamicDataCommunicationType)repository.Find(new TypeQualifiedIdentifier(typeof(IDynamicDataCommunicationType), communicationTypeID)); }
			set { if (value != null) communicationTypeID = value.ID; else communicationTypeID = 0; }
		}

		public string ConnectionString
		{
			get { return this.connectionString;  }
			set { this.connectionString = value; }
		}
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public int ConnectionTimeout
		{
			get { return this.connectionTimeout; }
			set { this.connectionTimeout = value; }
		}

		#endregion
	}
}
