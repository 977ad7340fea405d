using System;
using System.Collections;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Common processor interface that is shared between subscriber and publisher processors.
	/// </summary>
	public interface IDocumentProcessorBase
	{
		/// <summary>
		/// Gets the processor definition ID.
		/// </summary>
		int ProcessorDefinitionID { get; }
		/// <summary>
		/// Gets the type of document processor.
		/// </summary>
		ProcessorType ProcessorType { get; }
		/// <summary>
		/// Gets a value indicating whether the processor requires attributes.
		/// </summary>
		bool RequiresAttributes { get; }
		/// <summary>
		/// Gets the processor attribute instance (this object determines whether the processor
		/// can process documents and if it needs any special information).
		/// </summary>
		/// <param name="attributeMetaData">Meta data for the attribute.</param>
		/// <returns>Attribute instance.</returns>
		IProcessorAttributeInstance GetProcessorAttributeInstance(string attributeMetaData);
		/// <summary>
		/// Initializes the processor instance after it has been loaded from disk.
		/// </summary>
		/// <param name="componentServices">Common services that are provided for each component.</param>
		/// <param name="processorDefinition">Processor definition to construct the processor instance for.</param>
		void Initialize(Belnelia.Enterprise.IComponentServices componentServices, IProcessorDefinition processorDefinition);
	}

	/// <summary>
	/// Interface that processes a document. Could processed the document and publish to an adapter, or 
	/// could just save the document on a file system.
	/// </summary>
	public interface IDocumentProcessorInstance
	{
		/// <summary>
		/// True if the processor has been initialized without any errors.
		/// </summary>
		bool Initialized { get; }
		/// <summary>
		/// Array of initialization errors if the processor could not initialize.
		/// </summary>
		string[] InitializeErrors { get; }
		/// <summary>
		/// The maximum rate that the processor should process items expressed as a time.
		/// </summary>
		TimeSpan ProcessRate { get; }
		/// <summary>
		/// True if the processor is enabled.
		/// </summary>
		bool Enabled { get; }
		/// <summary>
		/// Document processor definition ID.
		/// </summary>
		IProcessorDefinition ProcessorDefinition { get; }
		/// <summary>
		/// Processes the documents that are extracted from the cache. This method is called whenever we need to process
		/// the cache for new work.
		/// </summary>
		/// <returns>True if work was complete on this thread, false if more work should be processed</returns>
		bool Process();
		/// <summary>
		/// Shut down the processor.
		/// </summary>
		void Shutdown();
	}

	/// <summary>
	/// Interface that processes a document by taking a generated message and publishing the message to the
	/// Open Integration Framework.
	/// </summary>
	public interface IDocumentPublisher : IDocumentProcessorBase
	{
		/// <summary>
		/// This method is called each time by the host that scans to see if there are documents to process.
		/// </summary>
		/// <returns>Generated document interface.
		/// <para>If the result of the call is null, the document publisher signifies that it has no work to do.</para>
		/// <para>If the result of the call is an emptry string, the document publisher signifies that a client has requested
		///  a response document with for which the publisher has a response proviced through ProcessRequest.</para>
		/// <para>Otherwise, a document is waiting to be sent out to the Open Integration Framework.</para>
		/// <para>Publisher token (user managed code) is a unique identification token to identify the document processed.
		/// The acknowledge call will pass this token 
		/// back to the publisher to signify that the document has been published.  
		/// After the call to generate documents is returned, the processor thread will check the document 
		/// processing state and will wait until the document was in the following state before providing an acknowledgment:</para>
		/// <list type="bullet">
		/// <item>Document was successfully sent to the Open Integration Framework and
		/// there was at least one subscriber that acknowledged.</item>
		/// <item>Document was rejected because no documents were listening.</item>
		/// <item>Document was cancelled by user.</item>
		/// <item>Document publishing failed.</item>
		/// </list></returns>
		IGeneratedDocumentsInfo GenerateDocuments();
		/// <summary>
		/// Acknowledgment of successful publication of the documents generated.
		/// </summary>
		/// <param name="publisherToken">User managed token. This token was passed as provided through GenerateDocuments.</param>
		/// <param name="unPublishedDocuments">An string array of document publication problems, re-publised documents due to
		/// no response, rejected documents due to no service listeners</param>
		void DocumentGenerationAcknowledge(Object publisherToken, string[] unPublishedDocuments);
	}

	/// <summary>
	/// Interface to respond to a document request with the given document.
	/// </summary>
	public interface IDocumentRequestResponseProcessor : IDocumentProcessorBase
	{
		/// <summary>
		/// This method is called by a the MS_RespHost with the given document.
		/// </summary>
		/// <returns>New generated document</returns>
		string ProcessRequest(string document);
	}

	/// <summary>
	/// Processor interface to process a given document. Generated documents should be stored in the Cache database by calling
	/// CacheSubmitter.
	/// </summary>
	public interface IDocumentSubscriber : IDocumentProcessorBase
	{
		/// <summary>
		/// Processes documents and returns a result.
		/// </summary>
		/// <param name="documents">Document to be processed.</param>
		/// <param name="acknowledgeMessages">Indexed on Service Definition ID, contains the list of acknowledge messages generated
		/// from the processing of documents to be sent upstream.</param>
		/// <returns>Results of processing.</returns>
		IProcessedDocumentResults ProcessDocuments(IDocument[] documents, Hashtable acknowledgeMessages);
	}
}
