/*
 * Mutable counterpart of a processor definition: scalar fields have setters, but the host and
 * service arrays have getters only, so they change solely through the add, modify and remove
 * methods; CreateProcessorDefinition then yields the read-only definition.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	public interface IProcessorDefinitionBuilder : IClassedItemBuilder
	{
		IProcessorDefinition CreateProcessorDefinition();

		string ClassName
		{
			get;
			set;
		}

		string AssemblyName
		{
			get;
			set;
		}

		bool Enabled
		{
			get;
			set;
		}

		ProcessorType ProcessorType
		{
			get;
			set;
		}

		SubscribeProcessingMode SubscribeProcessingMode
		{
			get; 
			set;
		}

        int[] HostIDs
        {
            get;
        }

        IHostDefinition[] Hosts
        {
            get;
        }

		void AddHostDefinition(int hostID);

		void RemoveHostDefinition(int hostID);

		void RemoveAllHosts();

        IProcessorServiceReferenceBuilder[] ProcessorServiceReferences 
        { 
            get; 
        }

        int[] ServiceDefinitionIDs 
        { 
            get; 
        }

        IServiceDefinition[] ServiceDefinitions { get; }

        /// <summary>
        /// Both Add and Modify return a service reference builder, so that service's transforms and
        /// attributes are set on the returned object.
        /// </summary>
        IProcessorServiceReferenceBuilder AddServiceDefinitionReference(int serviceDefinitionID);

        IProcessorServiceReferenceBuilder ModifyServiceDefinitionReference(int serviceDefinitionID);

        void RemoveServiceDefinitionReference(int serviceDefinitionID);

        void RemoveAllServiceDefinitionReferences();

        int ProcessRate
        {
            get;
            set;
        }
	}
}
