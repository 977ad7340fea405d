/*
 * Settable counterpart of a service definition; CreateServiceDefinition turns the values set here
 * into a read-only definition.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	public interface IServiceDefinitionBuilder : IClassedItemBuilder
	{
		IServiceDefinition CreateServiceDefinition();

		string AdapterServiceName
		{
			get;
			set;
		}

		string SchemaNamespace
		{
			get;
			set;
		}

		ServiceType ServiceType
		{
			get;
			set;
		}

		/// <summary>
		/// The response service can be set either by ID or by definition, as both properties have
		/// setters.
		/// </summary>
		int SubscribeResponseServiceID
		{
			get;
			set;
		}

		IServiceDefinition SubscribeResponseService
		{
			get;
			set;
		}

		RetentionPolicy RetentionPolicy
		{
			get;
			set;
		}

		System.TimeSpan RetentionDuration
		{
			get;
			set;
		}

		bool Enabled
		{
			get;
			set;
		}

		bool ApproveChangeLogEntry
		{
			get;
			set;
		}

		DocumentStorageMode StorageMode
		{
			get;
			set;
		}
	}
}
