using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using log4net;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// The <see cref="ServiceDefinition"/> class defines a service: its adapter
	/// service name, schema namespace, service type, retention settings,
	/// enabled state and document storage mode.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Note</b>: The <see cref="SubscribeResponseServiceID"/> value indicates the Publish
	/// service that this instance uses to send Success, Fail or Time Out feedback messages.
	/// </para>
	/// </remarks>
	[Serializable()]
	public class ServiceDefinition : ClassedItem, IServiceDefinition
	{
		internal ServiceDefinition( Timespan timespan, IServiceDefinitionBuilder builder )
			:
			base( timespan, builder )
		{
			this.adapterServiceName = builder.AdapterServiceName;
			this.schemaNamespace = builder.SchemaNamespace;
			this.serviceType = builder.ServiceType;
			this.retentionPolicy = builder.RetentionPolicy;
			this.retentionDuration = builder.RetentionDuration;
			this.subscribeResponseServiceID = builder.SubscribeResponseServiceID;
			this.enabled = builder.Enabled;
			this.approveChangeLogEntry = builder.ApproveChangeLogEntry;

			// Default is never stored: it becomes Snippet here. StorageMode on an instance is
			// therefore never Default, which also holds for compare and data rows.
			if ( builder.StorageMode == DocumentStorageMode.Default )
			{
				this.storageMode = DocumentStorageMode.Snippet;
			}
			else
			{
				this.storageMode = builder.StorageMode;
			}
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ServiceDefinition( SerializationInfo info, StreamingContext context )
			:
			base( info, context )
		{
			this.adapterServiceName = ( string )
				info.GetValue( Constants.AdapterServiceName, typeof( string ) );

			this.schemaNamespace = ( string )
				info.GetValue( Constants.SchemaNamespace, typeof( string ) );

			this.serviceType = ( ServiceType )
				info.GetValue( Constants.ServiceType, typeof( ServiceType ) );

			this.retentionPolicy = ( RetentionPolicy )
				info.GetValue( Constants.RetentionPolicy, typeof( RetentionPolicy ) );

			this.retentionDuration = ( TimeSpan )
				info.GetValue( Constants.RetentionDuration, typeof( TimeSpan ) );

			this.subscribeResponseServiceID = ( int )
				info.GetValue( Constants.ServiceSubscribeResponseServiceID, typeof( int ) );

			this.enabled = ( bool )
				info.GetValue( Constants.Enabled, typeof( bool ) );

			this.approveChangeLogEntry = ( bool )
				info.GetValue( Constants.ApproveChangeLogEntry, typeof( bool ) );

			this.storageMode = ( DocumentStorageMode )info.GetValue(
				Constants.StorageMode, typeof( DocumentStorageMode ) );
		}

		/// <summary>
		/// The GetObjectData method of <see cref="ISerializable"/>
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[SecurityPermissionAttribute( SecurityAction.Demand, SerializationFormatter = true )]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// The base class is called first. The keys used here must match those read by the
			// serialization constructor.
			base.GetObjectData( info, context );

			info.AddValue( Constants.AdapterServiceName, adapterServiceName );
			info.AddValue( Constants.SchemaNamespace, schemaNamespace );
			info.AddValue( Constants.ServiceType, serviceType );
			info.AddValue( Constants.RetentionPolicy, retentionPolicy );
			info.AddValue( Constants.RetentionDuration, retentionDuration );
			info.AddValue( Constants.ServiceSubscribeResponseServiceID, subscribeResponseServiceID );
			info.AddValue( Constants.Enabled, enabled );
			info.AddValue( Constants.ApproveChangeLogEntry, approveChangeLogEntry );
			info.AddValue( Constants.StorageMode, storageMode );
		}

		/// <summary>
		/// Overridden CompareTo method
		/// </summary>
		/// <remarks>
		/// It compares the properties of this instance to those of
		/// the compared item of the <see cref="CompareResultsBuilder"/>,
		/// after calling the CompareTo method of its base class.
		/// </remarks>
		/// <param name="crBuilder">Builder object.</param>
		/// <param name="baseItemIsNew">True if comparing a new version.</param>
		/// <param name="reportOnlyDifferences">If false, report identical objects.</param>
		protected override void DoCompareTo( CompareResultsBuilder crBuilder,
			bool baseItemIsNew, bool reportOnlyDifferences )
		{
			base.DoCompareTo( crBuilder, baseItemIsNew, reportOnlyDifferences );
			object comparedValue = null;
			IServiceDefinition service = null;

			// When the compared item is not a service definition, comparedValue stays null, so
			// each property is compared against null.
			if ( crBuilder.ComparedItem.Item is IServiceDefinition )
			{
				service = ( IServiceDefinition )crBuilder.ComparedItem.Item;
			}

			// comparedValue is reused between properties; it is only reset when service is
			// non-null, and service cannot change within the call.
			if ( service != null )
			{
				comparedValue = service.AdapterServiceName;
			}

			this.ComparePropertyValue( crBuilder, null,
				"AdapterServiceName",
				adapterServiceName,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.SchemaNamespace;
			}

			this.ComparePropertyValue( crBuilder, null,
				"SchemaNamespace",
				schemaNamespace,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.ServiceType;
			}

			this.ComparePropertyValue( crBuilder, null,
				"ServiceType",
				serviceType,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.RetentionPolicy;
			}

			this.ComparePropertyValue( crBuilder, null,
				"RetentionPolicy",
				retentionPolicy,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.RetentionDuration;
			}

			this.ComparePropertyValue( crBuilder, null,
				"RetentionDuration",
				retentionDuration,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.SubscribeResponseServiceID;
			}

			this.ComparePropertyValue( crBuilder, null,
				"SubscribeResponseServiceID",
				subscribeResponseServiceID,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.Enabled;
			}

			this.ComparePropertyValue( crBuilder, null,
				"Enabled",
				enabled,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.ApproveChangeLogEntry;
			}

			this.ComparePropertyValue( crBuilder, null,
				"ApproveChangeLogEntry",
				approveChangeLogEntry,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );

			if ( service != null )
			{
				comparedValue = service.StorageMode;
			}

			this.ComparePropertyValue( crBuilder, null,
				"StorageMode",
				storageMode,
				comparedValue,
				baseItemIsNew, reportOnlyDifferences );
		}

		/// <summary>
		/// Overridden FillDataRow method
		/// </summary>
		/// <param name="dataRow"></param>
		public override void FillDataRow( DataRow dataRow )
		{
			base.FillDataRow( dataRow );

			// Only columns that exist in the table are filled, so narrower tables are accepted
			// without error.
			if ( dataRow.Table.Columns.Contains( Constants.AdapterServiceName ) )
			{
				dataRow[ Constants.AdapterServiceName ] = adapterServiceName;
			}

			if ( dataRow.Table.Columns.Contains( Constants.SchemaNamespace ) )
			{
				dataRow[ Constants.SchemaNamespace ] = schemaNamespace;
			}

			if ( dataRow.Table.Columns.Contains( Constants.ServiceType ) )
			{
				dataRow[ Constants.ServiceType ] = serviceType;
			}

			if ( dataRow.Table.Columns.Contains( Constants.RetentionPolicy ) )
			{
				dataRow[ Constants.RetentionPolicy ] = retentionPolicy;
			}

			if ( dataRow.Table.Columns.Contains( Constants.RetentionDuration ) )
			{
				dataRow[ Constants.RetentionDuration ] = retentionDuration;
			}

			if ( dataRow.Table.Columns.Contains( Constants.ServiceSubscribeResponseServiceID ) )
			{
				dataRow[ Constants.ServiceSubscribeResponseServiceID ] =
					subscribeResponseServiceID;
			}

			if ( dataRow.Table.Columns.Contains( Constants.Enabled ) )
			{
				dataRow[ Constants.Enabled ] = enabled;
			}

			if ( dataRow.Table.Columns.Contains( Constants.ApproveChangeLogEntry ) )
			{
				dataRow[ Constants.ApproveChangeLogEntry ] = approveChangeLogEntry;
			}

			if ( dataRow.Table.Columns.Contains( Constants.StorageMode ) )
			{
				dataRow[ Constants.StorageMode ] = storageMode;
			}
		}

		/// <summary>
		/// Override to check not null.
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="identifierFactory"></param>
		/// <param name="listener"></param>
		/// <returns>False if validation failed. True if validation passed.</returns>
		public override bool ValidateElement( IQueryProcessor queryProcessor,
            IIdentifierFactory identifierFactory, IValidationEventListener listener )
		{
			string message = null;
			ValidationException vex;
		    IIdentifier id = null;
            // Every check below runs even after one fails, so a listener gets each error; the
            // result is false if any check fails, the base one included.
            bool retValue = base.ValidateElement( queryProcessor, identifierFactory, listener );

            if ( string.IsNullOrEmpty( schemaNamespace ) )
			{
                if (identifierFactory != null)
                    id = identifierFactory.CreateIdentifier(this);
                else
                    id = CreateIdentifier();
			    vex = new ValidationException( id,
					"SchemaNamespace Error.",
					"SchemaNamespace property is required." );

				retValue = false;

				if ( listener != null )
				{
					listener.RaiseEvent( vex, this );
				}
			}

			if ( string.IsNullOrEmpty( adapterServiceName ) )
			{
			    if (identifierFactory != null)
			        id = identifierFactory.CreateIdentifier(this);
			    else
			        id = CreateIdentifier();

				vex = new ValidationException( id,
					"AdapterServiceName Error.",
					"AdapterServiceName property is required." );

				retValue = false;

				if ( listener != null )
				{
					listener.RaiseEvent( vex, this );
				}
			}

			// Only Subscribe services are checked for a response service; zero means none is set
			// and passes.
			if ( serviceType == ServiceType.Subscribe )
			{
				if ( subscribeResponseServiceID != 0 )
				{
					IServiceDefinition service = this.SubscribeResponseService;

					if ( service == null )
					{
						message = string.Format(
							"Publish Service Definition for ID: ('{0}') not found.",
							subscribeResponseServiceID );
					}
					else if ( service.ServiceType != ServiceType.Publish )
					{
						message = string.Format(
                            "The Service '{0}' configured for the 'SubscribeResponseService' is not a 'Publish' Service.",
							( ( IIdentity )service ).Name );
					}
				}

				// message stays null unless the response service is missing or is not a Publish
				// service.
				if ( message != null )
				{
                    if (identifierFactory != null)
                        id = identifierFactory.CreateIdentifier(this);
                    else
                        id = CreateIdentifier();

				    vex = new ValidationException( id,
						"SubscribeResponseService Error.", message );

					retValue = false;

					if ( listener != null )
					{
						listener.RaiseEvent( vex, this );
					}
				}
			}

			return retValue;
		}

		/// <summary>
		/// The adapter service name of the item
		/// </summary>
		public string AdapterServiceName
		{
			get
			{
				return adapterServiceName;
			}
		}

		/// <summary>
		/// The schema namespace of the data document
		/// </summary>
		public string SchemaNamespace
		{
			get
			{
				return schemaNamespace;
			}
		}

		/// <summary>
		/// The service type (Publish or Subscribe)
		/// </summary>
		public ServiceType ServiceType
		{
			get
			{
				return serviceType;
			}
		}

		/// <summary>
		/// The serviceID for publish service that this Subscribe service uses to send
		/// Success, Fail or Time Out feedback messages. (Zero for Publish services).
		/// </summary>
		public int SubscribeResponseServiceID
		{
            get
            {
                return subscribeResponseServiceID;
            }
        }

        public RetentionPolicy RetentionPolicy
        {
            get
            {
                return retentionPolicy;
            }
        }

        public TimeSpan RetentionDuration
        {
            get
            {
                return retentionDuration;
            }
        }

	    /// <summary>
		/// If this service is enabled.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return enabled;
			}
		}

		/// <summary>
		/// Should changes be approved in a change log report
		/// </summary>
		public bool ApproveChangeLogEntry
		{
			get
			{
				return approveChangeLogEntry;
			}
		}

		/// <summary>
		/// How is the document stored with ParentDataDocument/ChildDataDocument records
		/// </summary>
		public DocumentStorageMode StorageMode
		{
			get
			{
				return storageMode;
			}
		}

        /// <summary>
        /// The <see cref="IServiceDefinition">service definition</see> of the Publish
        /// service that is used to feedback results.
        /// </summary>
        /// <remarks>
        /// <para><b>Note:</b> Returns null when no response service ID is set.</para>
        /// </remarks>
        public IServiceDefinition SubscribeResponseService
        {
            get
            {
                IServiceDefinition retService = null;

                // Zero is taken as no response service, and no lookup is made.
                if ( subscribeResponseServiceID != 0 )
                {
                    retService = ( IServiceDefinition ) Find(
                        typeof( IServiceDefinition ), subscribeResponseServiceID );
                }

                return retService;
            }
        }

		static private readonly ILog diagnosticLog =
			LogManager.GetLogger( typeof( ServiceDefinition ) );

		private readonly string adapterServiceName;
		private readonly string schemaNamespace;
		private readonly ServiceType serviceType;
		private readonly int subscribeResponseServiceID;
		private readonly RetentionPolicy retentionPolicy;
		private readonly TimeSpan retentionDuration;
		private readonly bool enabled;
		private readonly bool approveChangeLogEntry;
		private readonly DocumentStorageMode storageMode;
	}
}
