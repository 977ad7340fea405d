using System;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Interface that describes a processed document item within a processed document and the
    /// result of the processing of this specific processed document entry.
    /// </summary>
    public interface IProcessedDocumentItem
    {
        /// <summary>
        /// Operating mode of the item with a possible 
        /// value of Design (0), Active (1), Test (2)	or Maintenance (3), If it is supported, otherwise <value>""</value> is returned.
        /// </summary>
        string OperatonMode{ get; }
        /// <summary>
        /// Display string representation of the status of the processed item.
        /// <para>
        /// <value>Success</value> - The processed document item was successfully saved.
        /// </para>
        /// <para>
        /// <value>Failed</value> - an error occurred which prevented its successful save.  
        /// </para>
        /// <para><value>ValidationError</value> - an error occurred validating properties of the  item 
        /// which prevented its successful save.
        /// </para>
        /// <para><value></value> - If not a bulk document the string is empty.</para>
        /// </summary>
        string Status{ get; }
        /// <summary>
        /// Item key (that is, name, type plus optional ID) with the processed item, if successfully processed. 
        /// <para>
        /// <see langword="null" /> - if processing failed.
        /// </para>
        /// </summary>
        Enterprise.IAnnotatedTypeQualifiedIdentifier ItemIdentifier{ get; }
        /// <summary>
        /// External key of the processed item.
        /// </summary>
        string ExternalKey{ get; }
        /// <summary>
        /// External data is any extra data that the processors passes back to the repopsitory.
        /// The value will depend on the current the value of Status.
        /// <para>
        /// Success - document ID of document saved.
        /// </para>
        /// <para>
        /// Failed - Exception error details as processedItem.ExternalData property.  Example code:
        /// <code>
        /// IProcessedDocumentResult processedDocumentResult = processedDocumentResults.DocumentResults[0];
        /// if (processedDocumentResult.Processed == false)
        /// {
        /// IProcessedDocumentItem[] processedItems = processedDocumentResult.ProcessedDocumentItems;
        /// foreach (IProcessedDocumentItem processedItem in processedItems)
        /// if (processedItem.ProcessingState == "Failed")
        /// Console.WriteLine(processedItem.ExternalData);
        /// }
        /// </code>
        /// </para>
        /// <para>
        /// ValidationError - null.
        /// </para>
        /// <para>
        /// If not a bulk document the string is empty.
        /// </para>
        /// </summary>
        string ExternalData{ get; }
        /// <summary>
        /// The shortcut to the Status property of the processedItem instance that returns the textual 
        /// equivalent of the the document processing item result.
        /// </summary>
        string ProcessingState { get; }
        /// <summary>
        /// The value is set when the Status equal "Failed" or  "ValidationError" otherwise it is NULL.
        /// <para>
        /// Status = "Failed" - Exception error details and (if available) parent processed document item(s).
        /// </para>
        /// <para>Status = "ValidationError" - Validation error details.</para>
        /// </summary>
        string ErrorText { get; }
    }

	/// <summary>
	/// Interface representing the result of processing a document.
	/// </summary>
	public interface IProcessedDocumentResult
	{
		/// <summary>
		/// Document being processed.
		/// </summary>
        IDocument Document { get; }
		/// <summary>
		/// True if the document was successfully processed, false otherwise.
		/// <para>
		/// This is true if there are no individual document processing errors and there are no
		/// unresolved identifiers for models that were previously created by the same batch 
		/// (actual false negatives).  If the document satisfies all ManufacturingSystemModel child document dependencies 
		/// then it is also true.
		/// </para>
		/// </summary>
		bool Processed { get; }
		/// <summary>
		/// True if the document was successfully processed with no errors, false otherwise.
		/// <para>
		/// A document is considered good when it has been successfully processed without warnings 
        /// or errors; all ItemIdentifiers have been resolved, and the document  has no other 
        /// processing errors. Models are not required to be resolved to qualify the document     
        /// as good (They are ignored with false negatives once both child document and parent document 
		/// are in the same batch and resulting in false positives "isolated models").
		/// </para>
		/// </summary> 
		bool CompleteWithNoErrors { get; }
		/// <summary>
		/// The processed document key.
		/// </summary>
		string DocumentKey { get; }
		/// <summary>
		/// The processed document type.
		///	 <example>Example: "Controller" </example>
		/// </summary>
		string DocumentType { get; }
		/// <summary>
		/// Array of newly created identifiers that would get stored at the History Database store IEnterpriseRepositoryInformation.aep file.
		/// </summary>
        Enterprise.IAnnotatedTypeQualifiedIdentifier[] IdentifiersCreated { get; }    
		/// <summary>
		/// Array of unresolved identifiers.
		/// </summary>
		Enterprise.IIdentifier[] UnresolvedIdentifiers { get; }
		/// <summary>
		/// BELRELIO Batch and Active parent document processing information described by IprocessedDocumentItem interface.
		/// </summary>
		IProcessedDocumentItem[] ProcessedDocumentItems { get; }
		/// <summary>
		/// Optional error messages.
		/// </summary>
		string[] ErrorMessages { get; }
		/// <summary>
		/// Optional validation exceptions.
		/// </summary>
		Enterprise.ValidationException[] ValidationErrors { get; }
    }

	/// <summary>
	/// Interface representing the result of processing a set of documents.
	/// </summary>
	public interface IProcessedDocumentResults
	{

		/// <summary>
		/// True if the processing was completed, false if the processing encountered an exception.
		/// <para>
		/// This value is not the same as whether the documents that were processed succeeded or not.  If the
		/// value is false, then a serious error occurred while processing one or more of the documents.  Review the
		/// ProcessedDocuments list for each result to see if there are individual document processing exceptions.
		/// The Errors property in this same results object contains information about the serious error.  The
		/// ProcessedDocuments will be null when the processing of the documents did not complete.
		/// </para>
		/// </summary>
		bool ProcessingComplete { get; }
		/// <summary>
		/// The exception that was generated while processing the set of documents if the
		/// ProcessingComplete is false, and null if processing completed.
		/// </summary>
		System.Exception ProcessingException { get; }
		/// <summary>
		/// If the ProcessingComplete is false, the errors will hold information to what could not be processed about the
		/// exception that was generated.  If the processing is true, then this value could still be non-null.  If the Errors
		/// property is non-null and ProcessingComplete is true, then the errors generated are for each individual document
		/// being processed and these error exceptions and their messages are described in the ProcessedDocuments with each
		/// processed document result.  If the Errors property is non-null and the Processed document value is non-null,
		/// then there will be serious errors in the processing.
		/// </summary>
		string Errors { get; }
		/// <summary>
		/// A list of document results from processing.  If processing was complete, these results represent each document
		/// that was processed.  If processing was not complete, this list is null.
		/// </summary>
		IProcessedDocumentResult[] DocumentResults { get; }
	}

    /// <summary>
	/// Interface that describes an attribute for a processor to quelify a document.
	/// </summary>
	public interface IProcessorAttributeInstance
    {
        /// <summary>
		/// Clears the attribute instance.
		/// </summary>
		void Clear();
		/// <summary>
		/// Attribute meta data.
		/// </summary>
		string AttributeMetaData { get; }
		/// <summary>
		/// Validate the attribute information.
		/// </summary>
		string[] Validate();
	}

	/// <summary>
	/// Handles
	/// </summary>
	public interface IProcessorAttributes
	{
		/// <summary>
		/// Attribute meta data.
		/// </summary>
		string AttributeMetaData { get; }
		/// <summary>
		/// Processor attribute instance.
		/// </summary>
		IProcessorAttributeInstance ProcessorAttributeInstance { get; }
	}

	/// <summary>
	/// Handles
	/// </summary>
	public interface IProcessorAttributesBuilder
	{
		/// <summary>
		/// Attribute meta data.
		/// </summary>
		string AttributeMetaData { get; set; }
		/// <summary>
		/// Processor attribute instance.
		/// </summary>
		IProcessorAttributeInstance ProcessorAttributeInstance { get; }
	}
}
