/*
 * Read-only service definition: adapter service name and schema namespace (each at most 100
 * characters, nullable), a service type, an optional response service kept as ID and definition,
 * retention policy and duration, enabled and change-log approval flags, and storage mode.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	[ComponentType(typeof(IDocumentRepositoryController))]
	public interface IServiceDefinition : IClassedItem, IAuditedTimespanElement
	{
		[MaximumLength(100, AllowNull=true)]
		string AdapterServiceName
		{
			get;
		}

		[MaximumLength(100, AllowNull=true)]
		string SchemaNamespace
		{
			get;
		}

		ServiceType ServiceType
		{
			get;
		}

		int SubscribeResponseServiceID
		{
			get;
		}

		[Exists(AllowNull=true)]
		IServiceDefinition SubscribeResponseService
		{
			get;
		}

		RetentionPolicy RetentionPolicy
		{
			get;
		}

		TimeSpan RetentionDuration
		{
			get;
		}

		bool Enabled
		{
			get;
		}

		bool ApproveChangeLogEntry
		{
			get;
		}

		DocumentStorageMode StorageMode
		{
			get;
		}
	}
}
