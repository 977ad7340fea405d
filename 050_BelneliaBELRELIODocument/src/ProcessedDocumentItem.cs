namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Immutable record of one item produced while a document was processed, with its identifier,
    /// states, external reference and any error text.
    /// </summary>
    public class ProcessedDocumentItem : IProcessedDocumentItem
    {
        #region Fields

        private readonly Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier itemIdentifier;
        private readonly string operationMode;
        private readonly string processingState;
        private readonly string status;
        private readonly string externalData;
        private readonly string externalKey;
        private readonly string errorText;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessedDocumentItem"/> class.
        /// </summary>
        /// <param name="operationMode">The operation mode.</param>
        /// <param name="itemIdentifier">The item identifier.</param>
        /// <param name="processingState">State of the processing.</param>
        /// <param name="status">The status.</param>
        /// <param name="externalKey">The external key.</param>
        /// <param name="externalData">The external data.</param>
        /// <param name="errorText">The error text.</param>
        public ProcessedDocumentItem(string operationMode, Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier itemIdentifier, string processingState, string status, string externalKey, string externalData, string errorText)
        {
            // The states and mode are free-form strings and are stored unchecked; any of them may
            // be null.
            this.operationMode = operationMode;
            this.itemIdentifier = itemIdentifier;
            this.processingState = processingState;
            this.status = status;
            this.externalKey = externalKey;
            this.externalData = externalData;
            // A non-empty error text is copied into the owning result's error messages when the
            // item is added to a ProcessedDocumentResult.
            this.errorText = errorText;
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gets the external data.
		/// </summary>
		/// <value>The external data.</value>
        public string ExternalData
        {
            get { return this.externalData; }
        }

		/// <summary>
		/// Gets the external key.
		/// </summary>
		/// <value>The external key.</value>
        public string ExternalKey
        {
            get { return this.externalKey; }
        }

		/// <summary>
		/// Gets the item identifier.
		/// </summary>
		/// <value>The item identifier.</value>
        public Belnelia.Enterprise.IAnnotatedTypeQualifiedIdentifier ItemIdentifier
        {
            get { return this.itemIdentifier; }
        }

		/// <summary>
		/// Gets the operaton mode.
		/// </summary>
		/// <value>The operaton mode.</value>
        public string OperatonMode
        {
            get { return this.operationMode; }
        }

		/// <summary>
		/// Gets the state of the processing.
		/// </summary>
		/// <value>The state of the processing.</value>
        public string ProcessingState
        {
            get { return this.processingState; }
        }

		/// <summary>
		/// Gets the status.
		/// </summary>
		/// <value>The status.</value>
        public string Status
        {
            get { return this.status; }
        }

		/// <summary>
		/// Gets the error text.
		/// </summary>
		/// <value>The error text.</value>
        public string ErrorText
        {
            get { return this.errorText; }
        }

        #endregion
    }
}
