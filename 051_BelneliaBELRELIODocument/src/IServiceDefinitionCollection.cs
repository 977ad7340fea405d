/*
 * Offers the same add, remove, replace and builder-based create, delete and modify operations as
 * the processor definition collection, for service definitions, plus one lookup.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	public interface IServiceDefinitionCollection 
		: IClassedItemCollection
	{
		void Add(IServiceDefinition serviceDefinition);

		void Remove(IServiceDefinition serviceDefinition);

		void Replace(IServiceDefinition oldServiceDefinition, IServiceDefinition newServiceDefinition);

		IServiceDefinitionBuilder CreateServiceDefinitionBuilder();

		IServiceDefinition DeleteAt(IServiceDefinition origServiceDefinition, DateTime endTime);

		IServiceDefinitionBuilder ModifyAt(IServiceDefinition origServiceDefinition, DateTime endTime);

        /// <summary>
        /// Finds a definition by service type together with adapter service name.
        /// </summary>
        IServiceDefinition FindByAdapterServiceName(ServiceType serviceType, string adapterServiceName);
	}
}
