using System;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Each processor type must match the ServiceType of every referenced service. ValidateElement
    /// enforces this one-to-one.
    /// </summary>
    public enum ProcessorType
    {
        DataCollection,
        Server,
        RequestResponse
    }

    public enum SubscribeProcessingMode
    {
        Ascending,
        Descending
    }

    public interface IProcessorDefinition : IClassedItem
    {
        /// <summary>
        /// The document processor partial class name.
        /// </summary>
        string ClassName { get; }

        /// <summary>
        /// The document processor assembly name.
        /// </summary>
        string AssemblyName { get; }

        /// <summary>
        /// Whether this processor is currently enabled (currently running).
        /// </summary>
        bool Enabled { get; }

        /// <summary>
        /// Rate in ms. that a Processor should process under normal circumstances.
        /// </summary>
        int ProcessRate { get; }

        /// <summary>
        /// An ID that the builder clears to 0 whenever service references change, and reallocates
        /// in CreateIDs when services exist.
        /// </summary>
        int ServiceDefsID { get; }
        SubscribeProcessingMode SubscribeProcessingMode { get; }

        /// <summary>
        /// Type of processor.  How it will interface with the IProcessingServices.
        /// It should match the services that it is instatiated with.
        /// </summary>
        ProcessorType ProcessorType { get; }

        /// <summary>
        /// Array of ProcessorServiceRefences
        /// </summary>
        IProcessorServiceReference[] ProcessorServiceReferences { get; }

        /// <summary>
        /// Keys of the service references, with no ordering guarantee. ServiceDefinitions resolves
        /// the same IDs and may contain nulls.
        /// </summary>
        int[] ServiceDefinitionIDs { get; }
        IServiceDefinition[] ServiceDefinitions { get; }

        /// <summary>
        /// Array of HostServers that this service runs on.
        /// </summary>
        int[] HostIDs { get; }
        /// <summary>
        /// Parallel to HostIDs. An ID that cannot be resolved yields a null entry.
        /// </summary>
        IHostDefinition[] Hosts { get; }

        /// <summary>
        /// Retrieve an individual ProcessorServiceReference.
        /// </summary>
        /// <param name="ServiceDefinitionID">The Service Definition ID.</param>
        /// <returns>The ProcessorServiceReference.  Null if ProcessorServiceReference not found.</returns>
        IProcessorServiceReference GetProcessorServiceReference(int ServiceDefinitionID);
    }

    public interface IProcessorDefinitionBuilder : IClassedItemBuilder
    {
        /// <summary>
        /// The document processor partial class name.
        /// </summary>
        string ClassName { get; set;}

        /// <summary>
        /// The document processor assembly name.
        /// </summary>
        string AssemblyName { get; set;}

        /// <summary>
        /// whether or not this processor is currently enabled (currently running)
        /// </summary>
        bool Enabled { get; set;}

        /// <summary>
        /// Rate in ms. that a Processor should process under normal circumstances.
        /// </summary>
        int ProcessRate { get; set; }

        /// <summary>
        /// Setting a value by hand is overwritten with 0 by any later service reference add, modify
        /// or remove.
        /// </summary>
        int ServiceDefsID { get; set; }
        SubscribeProcessingMode SubscribeProcessingMode {get; set;}
        /// <summary>
        /// Type of processor.  How it will interface with the IProcessingServices.
        /// It should match the services that it is instatiated with.
        /// </summary>
        ProcessorType ProcessorType {get; set;}

        /// <summary>
        /// Array of ProcessorServiceRefences
        /// </summary>
        IProcessorServiceReferenceBuilder[] ProcessorServiceReferences { get; }
        
        /// <summary>
        /// The host and service IDs have no duplicates and no guaranteed order.
        /// </summary>
        int[] ServiceDefinitionIDs {get;}
        IServiceDefinition[] ServiceDefinitions {get;}

        /// <summary>
        /// Array of HostServers that this service runs on.
        /// </summary>
        int[] HostIDs {get;}
        IHostDefinition[] Hosts {get;}

        /// <summary>
        /// Add a ProcessorServiceReference Builder.
        /// </summary>
        /// <param name="ServiceDefinitionID">The Service Definition ID.</param>
        /// <returns>The new ProcessorServiceReference Builder.</returns>
        IProcessorServiceReferenceBuilder AddServiceDefinitionReference(int ServiceDefinitionID);

        /// <summary>
        /// Access a ProcessorServiceReference Builder.
        /// </summary>
        /// <param name="ServiceDefinitionID">The Service Definition ID.</param>
        /// <returns>The ProcessorServiceReference Builder.  Null if ProcessorServiceReference not found.</returns>
        IProcessorServiceReferenceBuilder ModifyServiceDefinitionReference(int ServiceDefinitionID);

        /// <summary>
        /// Remove a ProcessorServiceReference.
        /// </summary>
        /// <param name="ServiceDefinitionID">The Service Definition ID.</param>
        void RemoveServiceDefinitionReference(int ServiceDefinitionID);

        /// <summary>
        /// Remove All ProcessorServiceReferences.
        /// </summary>
        void RemoveAllServiceDefinitionReferences();
    }
}
