/*
 * Read-only view of a stored processor definition: class and assembly names (each at most 1000
 * characters, nullable), an enabled flag, processor type, subscribe mode, a process rate, and the
 * hosts and services it uses, each given both as an ID array and as resolved definitions.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	[ComponentType(typeof(IDocumentRepositoryController))]
	public interface IProcessorDefinition : IClassedItem, IAuditedTimespanElement
	{
		[MaximumLength(1000, AllowNull = true)]
		string ClassName
		{
			get;
		}

		[MaximumLength(1000, AllowNull = true)]
		string AssemblyName
		{
			get;

		}

		bool Enabled
		{
			get;
		}

		ProcessorType ProcessorType
		{
			get;
		}

		SubscribeProcessingMode SubscribeProcessingMode
		{
			get;
		}

        int[] HostIDs
        {
            get;
        }

        IHostDefinition[] Hosts
        {
            get;
        }

        int[] ServiceDefinitionIDs
        {
            get;
        }
        
        IServiceDefinition[] ServiceDefinitions
        {
            get;
        }

        IProcessorServiceReference[] ProcessorServiceReferences 
        { 
            get; 
        }

        /// <summary>
        /// Looks up one entry of ProcessorServiceReferences by its service definition ID.
        /// </summary>
        IProcessorServiceReference GetProcessorServiceReference(int serviceDefinitionID);

        int ProcessRate
        {
            get;
        }
	}
}
