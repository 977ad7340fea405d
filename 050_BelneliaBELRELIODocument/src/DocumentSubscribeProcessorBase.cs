/*
 * Maps IDocumentSubscriber onto one abstract hook, ProcessSubscribedDocuments, which receives the
 * extracted documents and a table that subscribing processors fill with acknowledgement messages
 * keyed by document. ProcessorType reports SubscribeProcessor.
 */
using System.Collections;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentSubscribeProcessorBase.
	/// </summary>
	public abstract class DocumentSubscribeProcessorBase : DocumentProcessorBase,
		IDocumentSubscriber
	{
		public DocumentSubscribeProcessorBase()
		{
		}

        public override ProcessorType ProcessorType
        {
            get
            {
                return ProcessorType.SubscribeProcessor;
            }
        }

        #region IDocumentSubscriber Members

        public IProcessedDocumentResults ProcessDocuments(IDocument[] documents, Hashtable acknowledgeMessages)
        {
            return ProcessSubscribedDocuments(documents, acknowledgeMessages);
        }

        #endregion

        protected abstract IProcessedDocumentResults ProcessSubscribedDocuments(IDocument[] documents, Hashtable acknowledgeMessages);
    }
}
