using System;
using Belnelia.Enterprise;


namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// This interface was added to BELRELIO 2.1 to assist MS_Command.
    /// </summary>
    public interface IDocumentExtractor
    {
        /// <summary>
        /// Method to process documents passed in during MSX_Sub lifecycle.
        /// <para>BATCH_START documents are processed before other in the same batch.</para>
        /// </summary>
        /// <param name="docArray">IDocument[] Array passed from MSX_Sub. All the documents in the array should be processed
        /// in this call.</param>
        void Process(IDocument[] docArray);
    }
}
