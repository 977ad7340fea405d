
/*
 * Serves request/response processors. Initialize clones the definition's first service reference
 * when there is one. ProcessRequest applies that reference's input transform to the request, hands
 * the result to the subclass's ProcessRequestDocument, and wraps the untransformed original
 * request and the returned documents in a combined document with DocumentSender as sender. It then
 * applies the output transform to that wrapper. Without a service reference, every transform step
 * passes the text through unchanged.
 */
namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentRequestResponseProcessorBase.
	/// </summary>
	public abstract class DocumentResponseProcessorBase : DocumentProcessorBase,
		IDocumentRequestResponseProcessor
	{
        private IProcessorServiceReference processorServiceReference = null;

		public DocumentResponseProcessorBase()
		{
		}

        public override ProcessorType ProcessorType
        {
            get
            {
                return ProcessorType.RequestResponseProcessor;
            }
        }

        protected override void Initialize(IProcessorDefinition processorDefinition)
        {
            base.Initialize(processorDefinition);

            // The count is checked first, as a definition may have no service references at all.
            if (processorDefinition.ProcessorServiceReferences.Length > 0
                && processorDefinition.ProcessorServiceReferences[0] != null)
            {
                // The cast throws if the stored reference is another implementation; if the clone
                // is not a ProcessorServiceReference, the as operator leaves the field null and
                // transforms are skipped.
                this.processorServiceReference = ((ProcessorServiceReference)processorDefinition.ProcessorServiceReferences[0]).Clone() as ProcessorServiceReference;
            }
        }

        private string TransformInputDoc(string document)
        {
            if (this.processorServiceReference != null)
            {
                return this.processorServiceReference.TransformDocument(true, document);
            }
            return document;
        }

        private string TransformOutputDoc(string document)
        {
            if (this.processorServiceReference != null)
            {
                return this.processorServiceReference.TransformDocument(false, document);
            }
            return document;
        }

		#region IDocumentRequestResponseProcessor Members

		public string ProcessRequest(string document)
        {
            // Only the subclass sees the transformed request; the combined wrapper below gets the
            // original text.
            string[] outputdocs = this.ProcessRequestDocument(TransformInputDoc(document));

            string combinedDoc =
                DocumentTransform.GenerateCombinedDocument(
                    this.DocumentSender(),
                    document,
                    outputdocs);

            if (this.processorServiceReference != null)
            {
                return this.processorServiceReference.TransformDocument(false, combinedDoc);
            }
            return combinedDoc;
        }

		#endregion

        protected abstract string [] ProcessRequestDocument(string document);
	}
}
