using System;
using System.Collections;

namespace Belnelia.BELRELIO.Document
{	
	/// <summary>
	/// Collects the outcome of processing one document: errors, created and unresolved identifiers,
	/// validation errors and per-item results. The flags are set by the caller, not worked out from
	/// these lists.
	/// </summary>
	public class ProcessedDocumentResult : IProcessedDocumentResult
	{
		#region Fields

		private IDocument document;
		private string documentType = String.Empty;
		private bool processed;
		private bool compeleteWithNoErrors;
		private ArrayList errorMessageList = new ArrayList();
		private ArrayList identifierList = new ArrayList();
		private ArrayList unresolvedIdentifierList = new ArrayList();
		private ArrayList validationErrorList = new ArrayList();
        private ArrayList processedDocumentItems = new ArrayList();

        #endregion

		#region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessedDocumentResult"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public ProcessedDocumentResult(IDocument document)
        {
            this.document = document;
        }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the document.
		/// </summary>
		/// <value>The document.</value>
		public IDocument Document
		{
			get { return this.document; }
		}

		/// <summary>
		/// Gets the document key.
		/// </summary>
		/// <value>The document key.</value>
		public string DocumentKey
		{
			get 
			{ 
				// Returns null when the result was built without a document.
				if( document != null )
					return document.DocumentKey;
				else
					return null;
			}
		}

		/// <summary>
		/// Gets or sets the type of the document.
		/// </summary>
		/// <value>The type of the document.</value>
		public string DocumentType
		{
			get { return this.documentType; }
			set { this.documentType = value; }
		}
        
        /// <summary>
        /// Adds the error message.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public void AddErrorMessage( string errorMessage )
        {
            // A message is skipped when an existing message contains it as a substring, not only
            // when it is equal. For example, after "Key missing: ID", adding "Key missing" is
            // dropped, but adding the longer text the other way round is kept.
            bool bFound = false;
            foreach (string strError in errorMessageList) 
            {
                // Passing null throws ArgumentNullException from String.Contains, unless the list
                // is still empty.
                if( strError.Contains(errorMessage)) 
                {
                    bFound = true;
                    break;
                }
            }
            if (!bFound) 
            {                    
                this.errorMessageList.Add(errorMessage);
            }        
        }

		/// <summary>
		/// Adds the error messages.
		/// </summary>
		/// <param name="errorMessages">The error messages.</param>
        public void AddErrorMessages( string[] errorMessages )
        {
            // Each message is checked against those already stored, including earlier ones from
            // the same array.
            foreach (string errorMsg in errorMessages)
            {                
                AddErrorMessage( errorMsg );
            }
        }

        /// <summary>
        /// Gets the error messages.
        /// </summary>
        /// <value>The error messages.</value>
		public string[] ErrorMessages
		{
			// Typed copies; each read allocates a new array.
			get { return (string[])this.errorMessageList.ToArray(typeof(string)); }
		}

		/// <summary>
		/// Adds the identifier created.
		/// </summary>
		/// <param name="identifier">The identifier.</param>
		public void AddIdentifierCreated(Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier identifier)
		{
            this.identifierList.Add(identifier);
		}

		/// <summary>
		/// Adds the identifiers created.
		/// </summary>
		/// <param name="identifiers">The identifiers.</param>
		public void AddIdentifiersCreated(Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier[] identifiers)
		{
            // AddRange throws on a null array; duplicates are kept.
            this.identifierList.AddRange(identifiers);
		}

		/// <summary>
		/// Gets the identifiers created.
		/// </summary>
		/// <value>The identifiers created.</value>
		public Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier[] IdentifiersCreated
		{
            get { return (Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier[])this.identifierList.ToArray(typeof(Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier)); }
		}

        /// <summary>
        /// Gets the Document objects created.
		/// </summary>
		/// <value>The Documents created</value>
		public IProcessedDocumentItem[] ProcessedDocumentItems
        {
            get { return (IProcessedDocumentItem[])this.processedDocumentItems.ToArray(typeof(IProcessedDocumentItem)); }
		}

		/// <summary>
		/// Adds the processed document item.
		/// </summary>
		/// <param name="item">The item.</param>
		public void AddProcessedDocumentItem(IProcessedDocumentItem item)
        {
            this.processedDocumentItems.Add(item);
            // Only the error texts are deduplicated; the item itself is always kept.
            if (!String.IsNullOrEmpty(item.ErrorText))
            {
                AddErrorMessage(item.ErrorText);
            }
		}

		/// <summary>
		/// Adds the processed document items.
		/// </summary>
		/// <param name="items">The items.</param>
        public void AddProcessedDocumentItems(IProcessedDocumentItem[] items)
		{
            // All items are stored before their errors are read, so a null entry is added and then
            // throws inside the loop.
            this.processedDocumentItems.AddRange(items);

            foreach (IProcessedDocumentItem item in items)
            {
                if (!String.IsNullOrEmpty(item.ErrorText))
                {
                    AddErrorMessage(item.ErrorText);
                }
            }
		}
        
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ProcessedDocumentResult"/> is processed.
		/// </summary>
		/// <value><c>true</c> if processed; otherwise, <c>false</c>.</value>
		public bool Processed
		{
            get { return this.processed; }
            set { this.processed = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ProcessedDocumentResult"/> is compelete with no errors.
		/// </summary>
		/// <value><c>true</c> if compelete with no errors; otherwise, <c>false</c>.</value>
		public bool CompleteWithNoErrors
		{
            // Not kept in step with ErrorMessages; callers set it themselves.
            get { return this.compeleteWithNoErrors; }
            set { this.compeleteWithNoErrors = value; }
		}

		/// <summary>
		/// Adds the unresolved identifier.
		/// </summary>
		/// <param name="unresolvedIdentifier">The unresolved identifier.</param>
		public void AddUnresolvedIdentifier(Belnelia.Enterprise.IIdentifier unresolvedIdentifier)
		{
			this.unresolvedIdentifierList.Add(unresolvedIdentifier);
		}

		/// <summary>
		/// Adds the unresolved identifiers.
		/// </summary>
		/// <param name="unresolvedIdentifiers">The unresolved identifiers.</param>
		public void AddUnresolvedIdentifiers(Belnelia.Enterprise.IIdentifier[] unresolvedIdentifiers)
		{
			this.unresolvedIdentifierList.AddRange(unresolvedIdentifiers);
		}
        
		/// <summary>
		/// Gets the unresolved identifiers.
		/// </summary>
		/// <value>The unresolved identifiers.</value>
		public Belnelia.Enterprise.IIdentifier[] UnresolvedIdentifiers
		{
            get { return (Belnelia.Enterprise.IIdentifier[])this.unresolvedIdentifierList.ToArray(typeof(Belnelia.Enterprise.IIdentifier)); }
		}
        
		/// <summary>
		/// Adds the validation error.
		/// </summary>
		/// <param name="validationError">The validation error.</param>
		public void AddValidationError(Belnelia.Enterprise.ValidationException validationError)
		{
			this.validationErrorList.Add(validationError);
		}

		/// <summary>
		/// Adds the validation errors.
		/// </summary>
		/// <param name="validationErrors">The validation errors.</param>
		public void AddValidationErrors(Belnelia.Enterprise.ValidationException[] validationErrors)
		{
            this.validationErrorList.AddRange(validationErrors);
		}

		/// <summary>
		/// Gets the validation errors.
		/// </summary>
		/// <value>The validation errors.</value>
		public Belnelia.Enterprise.ValidationException[] ValidationErrors
		{
			get { return (Belnelia.Enterprise.ValidationException[])this.validationErrorList.ToArray(typeof(Belnelia.Enterprise.ValidationException)); }
		}

		#endregion
	}
}
