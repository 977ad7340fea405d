/*
 * Reads service definition attributes onto a service definition builder. Enum attributes are
 * parsed by name, the retention duration as an XML duration, and the approval flag as an XML
 * boolean. The SubscribeResponseService key is set at once when it already resolves to an ID.
 * Otherwise a ServiceValueElement is queued as a pending action. Its Perform resolves the key
 * again later and sets SubscribeResponseServiceID, or fails, depending on raiseExceptions, while
 * the key is still unknown.
 */
using System;
using System.Xml;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Allocation;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	class ServiceCollection : ClassedItemCollection
	{
		public ServiceCollection( ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection )
			: base( context, tagname, collection )
		{
		}

		public override void ProcessDefinitionAttributes( IRepositoryItemBuilder builder,
			System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			base.ProcessDefinitionAttributes( builder, reader, definitionContext );
			IServiceDefinitionBuilder serviceDefinitionBuilder = (IServiceDefinitionBuilder) builder;

			string value = reader.GetAttribute("AdapterServiceName");
			// An absent or empty attribute leaves the builder's current value in place.
			if( !string.IsNullOrEmpty( value ) )
			{
				serviceDefinitionBuilder.AdapterServiceName = value;
			}
			value = reader.GetAttribute("SchemaNamespace");
			if( !string.IsNullOrEmpty( value ) )
			{
				serviceDefinitionBuilder.SchemaNamespace = value;
			}
			value = reader.GetAttribute("ServiceType");
			if( ! string.IsNullOrEmpty( value ) )
			{
				// Enum.Parse matches the enum member name and is case-sensitive here, and an
				// unknown name throws ArgumentException.
				serviceDefinitionBuilder.ServiceType = (ServiceType) Enum.Parse( typeof(ServiceType), value );
			}
			value = reader.GetAttribute("RetentionPolicy");
			if( !string.IsNullOrEmpty( value ) )
			{
				serviceDefinitionBuilder.RetentionPolicy = (RetentionPolicy) Enum.Parse( typeof(RetentionPolicy), value );
			}
			value = reader.GetAttribute("RetentionDuration");
			// Unlike the other attributes, only a missing value is skipped here, so an empty
			// string is passed on to XmlConvert.ToTimeSpan. An xs:duration such as "PT1H" gives
			// one hour.
			if( value != null )
			{
				serviceDefinitionBuilder.RetentionDuration = System.Xml.XmlConvert.ToTimeSpan( value );
			}
			value = reader.GetAttribute("ApproveChangeLogEntry");
			if( !string.IsNullOrEmpty( value ) )
			{
				serviceDefinitionBuilder.ApproveChangeLogEntry = XmlConvert.ToBoolean( value );
			}
			value = reader.GetAttribute("StorageMode");
			if( !string.IsNullOrEmpty( value ) )
			{
				serviceDefinitionBuilder.StorageMode = (DocumentStorageMode) Enum.Parse( typeof(DocumentStorageMode), value );
			}
			value = reader.GetAttribute("SubscribeResponseService");
			if( !string.IsNullOrEmpty( value ) )
			{
				int id = GetIDForKey( typeof( IServiceDefinition ), value );
				// An ID of 0 means the key does not resolve yet, so the assignment is deferred to
				// a pending action instead of failing here.
				if( id == 0 )
				{
					definitionContext.AddPendingAction( new ServiceValueElement( reader, ServiceValueActionType.Add, value ) );
				}
				else
					serviceDefinitionBuilder.SubscribeResponseServiceID = id;
			}
		}
	}


	class ServiceValueElement : IPendingAction
	{
		private readonly string					serviceDefinition;
		private readonly ServiceValueActionType	action;

		private readonly string					source;
		/// <summary>
		/// The value -1 means no position is known, because there was no reader or the reader was
		/// not an XmlTextReader.
		/// </summary>
		private readonly int					lineNumber = -1;
		private readonly int					linePosition = -1;

		public ServiceValueElement( XmlReader reader, ServiceValueActionType action, string serviceDefinition )
		{
			if( serviceDefinition == null )
				throw new ArgumentNullException( "serviceDefinition" );

			this.action = action;
			this.serviceDefinition = serviceDefinition;

			if( reader != null )
			{
				source = reader.GetAttribute("Source");
				if( reader is XmlTextReader )
				{
					XmlTextReader textReader = (XmlTextReader) reader;
					lineNumber = textReader.LineNumber;
					linePosition = textReader.LinePosition;
				}
			}
		}

		//*** IPendingAction Implementation ***//
		public bool Perform( IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions )
		{
			// The lookup is repeated at perform time, and 0 still means the key is unknown.
			int serviceID = context.GetIDForKey( typeof( IServiceDefinition ), serviceDefinition );
			if( serviceID == 0 )
			{
				if( raiseExceptions )
					throw new TransactionReaderException( lineNumber, linePosition, source, "Could not find service definition with key " + serviceDefinition );
				else
					return false;
			}

			((IServiceDefinitionBuilder) builder).SubscribeResponseServiceID = serviceID;
			return true;
		}

		public ITypeQualifiedName Identifier
		{
			get{ return null; }
		}
	}
}
