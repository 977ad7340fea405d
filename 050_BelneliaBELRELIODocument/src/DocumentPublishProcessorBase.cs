/*
 * Maps IDocumentPublisher onto two abstract hooks that a publishing processor implements:
 * GenerateDocuments returns whatever GenerateDocumentsToPublish builds, and
 * DocumentGenerationAcknowledge passes the token and the list of failed document keys back.
 * CreateGeneratedDocumentInfo lets subclasses pack documents and token into the result.
 */
namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentPublishProcessorBase.
	/// </summary>
	public abstract class DocumentPublishProcessorBase : DocumentProcessorBase,
		IDocumentPublisher
	{
		public DocumentPublishProcessorBase()
		{
		}

        public override ProcessorType ProcessorType
        {
            get
            {
                return ProcessorType.PublishProcessor;
            }
        }

        protected abstract IGeneratedDocumentsInfo GenerateDocumentsToPublish();

        /// <summary>
        /// DocumentPublishProcessorInstance reaches this only after every generated document has
        /// been persisted, passing the keys of documents whose transform threw.
        /// </summary>
        protected abstract void AcknowledgePublishedDocuments(object publisherToken, string[] unPublishedDocuments);

        protected IGeneratedDocumentsInfo CreateGeneratedDocumentInfo(IGeneratedDocument[] documents, object publisherToken)
        {
            return new GeneratedDocumentInfo(documents, publisherToken);
        }

        #region IDocumentPublisher Members

        public IGeneratedDocumentsInfo GenerateDocuments()
        {
            return GenerateDocumentsToPublish();
        }

        public void DocumentGenerationAcknowledge(object publisherToken, string[] unPublishedDocuments)
        {
            AcknowledgePublishedDocuments(publisherToken, unPublishedDocuments);
        }

        #endregion
    }
}
