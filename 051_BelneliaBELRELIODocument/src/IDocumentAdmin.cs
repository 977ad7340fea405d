using System;
using System.Collections.Generic;
using System.Collections;
namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Administrative interface for the Document component. This interface is used for configuration and various
	/// administrative tasks.
	/// </summary>
	public interface IDocumentAdmin
	{
		/// <summary>
		/// Gets the host definition of the host running the  administration instance. 
		/// </summary>
		IHostDefinition ServiceHost { get; }
		IDocumentRepository Repository { get; }
		/// <summary>
		/// Gets the service definitions for this document administration instance.
		/// </summary>
		IServiceDefinition[] Services { get; }
		/// <summary>
		/// Returns a particular service identified by its ID.
		/// </summary>
		/// <param name="serviceId">ID of Service to retrieve.</param>
		/// <returns>Service definition of the service.</returns>
		IServiceDefinition GetServiceDefinition(int serviceId);
		/// <summary>
		/// Retrieves processor instances that have been configured for this Administration instance.
		/// The processor instances include both the processor instance, the processor definition
		/// object.
		/// </summary>
		IDocumentProcessorInstance[] ProcessorInstances { get; }
		/// <summary>
		/// Retrieves document publishing processor instances that have been configured for this administration instance.
		/// The processor instances include both the processor instance, the processor definition
		/// object and the generation mode.
		/// <returns>(Service ID, Publishing Processor Instance) pairs dictionary.</returns>
		/// </summary>
		IDictionary RequestResponseProcessInstances { get; }
		/// <summary>
		/// Get service information known to the message system. All services for a particular type (ServiceType Input or Output) are returned.
		/// </summary>
		/// <param name="mode">Service type.</param>
		/// <returns>Dictionary array of Services: (Name, Description) pairs</returns>
		IDictionary GetAdapterServices(ServiceType mode);
		/// <summary>
		/// Fetches the document cache submitter object that is used to get information about a document cache.
		/// </summary>
		/// <returns>Document cache submitter.</returns>
		IDocumentCacheSubmitter GetCacheSubmitter();
		/// <summary>
		/// Fetches the document cache extractor object used to get information about a document cache.
		/// </summary>
		/// <returns>Document cache extractor.</returns>
		IDocumentCacheExtractor GetCacheExtractor();
		/// <summary>
		/// Configuration file path where the configuration data comes from.
		/// </summary>
		string ConfigurationPath { get; }
		/// <summary>
		/// Configuration source details.
		/// </summary>
		string ConfigurationSource { get; }
		/// <summary>
		/// Connection string to the database connected to.
		/// </summary>
		string DbConnectionString { get; }
		/// <summary>
		/// Retrieves the processors configured for a service.
		/// </summary>
		/// <param name="serviceId">Service ID.</param>
		/// <returns>Array or processors.</returns>
		IProcessorDefinition[] GetServiceProcessors(int serviceId);
		/// <summary>
		/// Creates an ID for specific data objects or services (such as a service ID for a service).
		/// </summary>
		/// <param name="type">Type of ID (data object or service).</param>
		/// <returns>Unique ID.</returns>
		int CreateId(Type type);
		/// <summary>
		/// Gets the available processors for this administration object of the specified type.
		/// </summary>
		/// <param name="processorType">Processor type to retrieve.</param>
		/// <returns>Array of processors based on the processor type.</returns>
		IProcessorDefinition[] GetProcessors(ProcessorType processorType);
		/// <summary>
		/// Creates a name-value pair builder object.
		/// </summary>
		/// <returns>Name value pair builder object.</returns>
		INameValuePairBuilder CreateNameValuePairBuilder();
		/// <summary>
		/// Historizes a document.
		/// </summary>
		/// <param name="docKey">Document key.</param>
		/// <param name="keys">Name value pairs of key values.</param>
		/// <param name="xmlDocument">Document stream serialized as a string.</param>
		/// <returns>Document ID for the historized document.</returns>
		int HistorizeDocument(string docKey, INameValuePair[] keys, string xmlDocument);
		/// <summary>
		/// Creates a query builder object that can search for documents based on stored keys.
		/// </summary>
		/// <returns>Documents matching the query.</returns>
		IHistorizedDocumentQueryBuilder CreateHistorizedDocumentQueryBuilder();
		/// <summary>
		/// Queries for a document based on the criteria set up in a query.
		/// </summary>
		/// <param name="query">Query for looking up documents.</param>
		/// <returns>Array of documents.</returns>
		IHistorizedDocumentInformation[] QueryHistorizedDocuments(IHistorizedDocumentQuery query);
		/// <summary>
		/// Retrieves the xml document for a specified id.
		/// </summary>
		/// <param name="id">Document ID.</param>
		/// <returns>Historized document stored in the database.</returns>
		string RetrieveDocument(int id);
	}
}
