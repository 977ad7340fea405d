/*
 * Abstract base for a communication layer bound to one source type and one communication type. The
 * constructor copies the name, both type IDs, the connection string, the timeout and the query
 * processor out of a builder, and the properties return those values unchanged. The type objects
 * themselves are looked up through the query processor on every property read and are not cached.
 * The controller that does the actual talking is fetched lazily from the repository controller and
 * is left out of serialization. Each data operation logs at Info level and throws
 * NotImplementedException, so a concrete layer has to override the ones it supports.
 */
using System;

using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	
	[Serializable]
	public abstract class DynamicDataCommunicationLayer : IDynamicDataCommunicationLayer
	{
        #region Static Fields

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataCommunicationLayer));

		#endregion

		#region Instance Fields

		private readonly string name;
		private readonly int sourceTypeID;
		private readonly int comTypeID;
		/// <summary>
		/// Protected so subclasses can read the connection string directly; every other setting is
		/// private and reached through the properties.
		/// </summary>
		protected readonly string connectionStr;
		private readonly int timeout;
		private readonly IQueryProcessor queryProcessor;
		/// <summary>
		/// Marked NonSerialized, so after deserialization this is null again and the next
		/// GetCommController call fetches a fresh controller.
		/// </summary>
		[NonSerialized]
		private IDynamicDataCommunicationController commController;

		#endregion

		/// <summary>
		/// The builder is only read here, so later changes to the builder, or a Clear on it, do not
		/// affect this layer.
		/// </summary>
		public DynamicDataCommunicationLayer(IDynamicDataCommunicationLayerBuilder builder)
		{
			this.name = builder.Name;
			this.sourceTypeID = builder.DynamicDataSourceTypeID;
			this.comTypeID = builder.CommunicationTypeID;
			this.connectionStr = builder.ConnectionString;
			this.timeout = builder.ConnectionTimeout;
			this.queryProcessor = builder.QueryProcessor;
		}

		/// <summary>
		/// Resolves the controller once and caches it. This works only if the query processor from
		/// the builder is a RepositoryBase whose Controller is a DynamicDataRepositoryController;
		/// otherwise the casts throw InvalidCastException on the first call.
		/// </summary>
		protected IDynamicDataCommunicationController GetCommController()
		{
			if (commController == null)
			{
                DynamicDataRepositoryController rController = (DynamicDataRepositoryController)((RepositoryBase)this.queryProcessor).Controller;
                commController = rController.GetCommunicationController(this.sourceTypeID, this.comTypeID);
			}

			return commController;
		}

		#region IDynamicDataCommunicationLayer Members

        /// <exclude/>
		public virtual Belnelia.BELRELIO.DataDefinition.IDataFieldAttribute[] DataFieldAttributes
		{
			// Returns a new empty array on each read; layers that carry field attributes override
			// this.
			get { return new Belnelia.BELRELIO.DataDefinition.IDataFieldAttribute[0]; }
		}

		public int DynamicDataSourceTypeID
		{
			get { return this.sourceTypeID; }
		}

		public IDynamicDataSourceType DynamicDataSourceType
		{
			get { return (IDynamicDataSourceType)queryProcessor.Find(new TypeQualifiedIdentifier(typeof(IDynamicDataSourceType), sourceTypeID)); }
		}

		public int CommunicationTypeID
		{
			get { return this.comTypeID; }
		}

		public IDynamicDataCommunicationType CommunicationType
		{
			get { return (IDynamicDataCommunicationType)queryProcessor.Find(new TypeQualifiedIdentifier(typeof(IDynamicDataCommunicationType), comTypeID)); }
		}

		public string ConnectionString
		{
			get { return this.connectionStr; }
		}

		public string Name
		{
			get { return this.name; }
		}

		public virtual Belnelia.BELRELIO.DataDefinition.IDataFieldAttributeValue[] DataFieldAttributeValues
		{
            get { return new Belnelia.BELRELIO.DataDefinition.IDataFieldAttributeValue[0]; }
		}

		public int ConnectionTimeout
		{
			get { return this.timeout; }
		}

		/// <exclude/>
		public virtual IDynamicValue GetDynamicValue(IDynamicValueReference dynamicValueReference, DateTime at)
		{
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "GetDynamicValue", new NotImplementedException()); 
		}

		/// <exclude/>
		public virtual IDynamicValue[] GetDynamicValues(IDynamicValueReference[] dynamicValueReferences, DateTime at)
		{
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "GetDynamicValues", new NotImplementedException()); 
		}

		/// <exclude/>
		public virtual bool AddDynamicValue(IDynamicValue dynamicValue)
		{
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddDynamicValue", new NotImplementedException()); 
		}

		/// <exclude/>
		public virtual bool AddOrModifyDynamicValue(IDynamicValue dynamicValue)
		{
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddOrModifyDynamicValue", new NotImplementedException()); 
        }

		/// <exclude/>
		public virtual bool ModifyDynamicValue(IDynamicValue dynamicValue)
		{
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ModifyDynamicValue", new NotImplementedException()); 
		}

		/// <exclude/>
		public virtual bool DeleteDynamicValue(IDynamicValueReference dynamicValueReference, DateTime timeValid)
		{
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DeleteDynamicValue", new NotImplementedException()); 
		}

		#endregion
	}
}
