using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for BatchedDocumentProcessor.
	/// </summary>
	public class BatchedDocumentProcessor
	{
        /// <summary>
        /// Runs one batch of synchronized documents together: the batch proceeds only when outside
        /// dependencies are done, and one failed document marks the whole batch failed.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(BatchedDocumentProcessor));

		private Hashtable	   docLookup = new Hashtable();	
        public readonly ISynchDocumentContext SynchDocumentContext;
		private int            batchID;
		private bool           processingComplete = false;

		public BatchedDocumentProcessor(ISynchDocumentContext synchDocumentContext, int batchID)
		{
			this.SynchDocumentContext = synchDocumentContext;
			this.batchID = batchID;
		}

		public int BatchID
		{
			get {return this.batchID;}
		}

		// Add a document to the Batch.
		public void AddBatchedDocument (SynchDocumentInstance sdi)
		{
			// Document keys must be unique within a batch; Hashtable.Add throws on a duplicate.
			docLookup.Add (sdi.DocumentKey,sdi);
		}

		// Status
		public bool ProcessingComplete
		{
			get{return processingComplete;}
		}

		// Pending counts
		public void PendingDocumentInformation ( ref int unprocessedDocuments, ref int pendingCount )
		{
			// Once the batch is finished it reports nothing, so the counters keep whatever the
			// caller passed in.
			if (processingComplete) return;
			
			foreach (SynchDocumentInstance sdi in docLookup.Values)
			{
				if (sdi.ProcessingState == SynchDocumentInstanceStateEnum.NotProcessed)
				{
					unprocessedDocuments += 1;
				}
				else
				{
					pendingCount += sdi.PendingCount();
				}
			}
		}

		// Flag all other documents as in error.
		private void AddErrorMessageToBatchedDocuments(SynchDocumentInstance synchDocumentInstance,string errorMessage)
		{
			// The failing document itself is excluded, since it already holds its own error.
			foreach (SynchDocumentInstance sdi in docLookup.Values)
			{
				if (sdi.DocumentKey != synchDocumentInstance.DocumentKey)
				{
					sdi.AddErrorMessage(errorMessage);
				}
			}
		}


		// Is a dependant document part of this batch ?
		private bool IsDependantDocumentInBatch(SynchDocumentInstance sdi)
		{
			// Dependencies already complete, or waiting inside this same batch, do not block; only
			// an incomplete one outside the batch returns false.
			bool ret = true; 

			foreach (string docKey in sdi.Document.DependantDocuments)
			{
				SynchDocumentInstance depSDI = SynchDocumentContext.GetDocumentInstance(docKey);
				if (depSDI.ProcessingState != SynchDocumentInstanceStateEnum.Complete)
				{
					if (!docLookup.Contains(docKey))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		
		// Check State of dependant documents.
		private bool AreDependantDocumentsComplete ()
		{
			foreach (SynchDocumentInstance sdi in docLookup.Values)
			{
				SynchDocumentInstanceStateEnum depDocState = DependantDocumentProcessor.GetDependantDocumentsState(SynchDocumentContext,sdi);

				// A failed dependency finishes the batch at once as failed; it will not be
				// retried.
				if (depDocState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
				{
					sdi.AddErrorMessage(string.Format("Dependant document '{0}' was found to be 'CompleteWithErrors'. This document is being marked as 'CompleteWithErrors'."
						, sdi.DocumentKey));

					AddErrorMessageToBatchedDocuments (
						sdi,
						string.Format("The Batched document '{0}' found one of its dependant documents that was 'CompleteWithErrors'. All documents in the Batch are being marked as 'CompleteWithErrors'.", sdi.DocumentKey)
						);
					processingComplete = true;

					return false;
				}

				if (depDocState == SynchDocumentInstanceStateEnum.InProcess
					||		 depDocState == SynchDocumentInstanceStateEnum.NotProcessed)
				{
					// Unfinished dependencies are allowed only when they belong to this batch,
					// because the batch will process them itself.
					if (!IsDependantDocumentInBatch(sdi))
						return false;
				}
			}
			return true;
		}



		// Give all documents in this Batch a chance to Process their Documents
		private void ProcessBatchedDocuments()
		{
			// Repeats passes until a pass makes no progress; progress is compared from pass 2 on,
			// as pass 1 has no previous counts.
			int pass = 0;
			int pendingCount = 0;
			int prevSDIPendingCount = 0;
			int prevUnprocessedDocuments = 0; 
			int unprocessedDocuments = 0;
            bool noMoreProcessing = false;

			do
			{
				if (pass++ > 0)
				{
					prevUnprocessedDocuments = unprocessedDocuments;
					prevSDIPendingCount      = pendingCount;
					unprocessedDocuments     = 0; 
					pendingCount             = 0;
				}
				LogHelper.Debug ( logger, "BatchedDocumentProcessor","ProcessBatchedDocuments", "Batched Document Process pass {0}", pass);

				// Process the pending Items of each SDI in the batch (if possible). 
				foreach (SynchDocumentInstance sdi in docLookup.Values)
				{
					// If complete skip it.
					if (!sdi.ProcessingComplete)
					{
						// A document is processed only when its dependencies are complete, so
						// documents inside the batch are finished in dependency order over several
						// passes.
						if (DependantDocumentProcessor.GetDependantDocumentsState(SynchDocumentContext,sdi) == SynchDocumentInstanceStateEnum.Complete)
						{
							sdi.ProcessDocument();
							pendingCount += sdi.PendingCount();
						}
						else
						{
							unprocessedDocuments++;
						}
					}
				}

				if (pass > 1)
				{
					// Can't move anything on.
					if (unprocessedDocuments == 0)
					{
						if (prevSDIPendingCount == pendingCount) {noMoreProcessing = true;} 
					}
					else
					{
						if (prevUnprocessedDocuments == unprocessedDocuments) {noMoreProcessing = true;}
					}
				}
			} while (!noMoreProcessing);
		}


		// Main processing mehtod. Here is where it all gets driven
		public void ProcessDocuments()
		{
			// Skip Documents that are Complete
			if (processingComplete) return;
			
			if (AreDependantDocumentsComplete())
			{
				ProcessBatchedDocuments();
				
				// Inform all of the documents in the batch that we are going to process their documents.
				foreach (SynchDocumentInstance sdi in docLookup.Values)
				{
					// Every document is processed once more after the passes, including ones
					// already complete.
					sdi.ProcessDocument();
				}

				// True if no more Items are pending.
				bool allComplete = true;
                

                // Go through each Completed Document and determine Completion state
				foreach (SynchDocumentInstance sdi in docLookup.Values)
				{
					SynchDocumentInstanceStateEnum documentState = sdi.ProcessingState;

					// If any are CompleteWithErrors, flag each SDI as CompleteWithErrors and finish.

					if (documentState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
					{
						AddErrorMessageToBatchedDocuments (
							sdi,
							string.Format("Batched document '{0}' was found to be 'CompleteWithErrors'. All documents in the Batch are being marked as 'CompleteWithErrors'."
							              , sdi.DocumentKey)
							);
						processingComplete = true;
						return;
					}

					// A document still in process defers the repository update to a later call;
					// processingComplete stays false so the batch is retried.
					if (documentState == SynchDocumentInstanceStateEnum.InProcess)
					{
						allComplete = false;
					}
				}

				// If all are complete update repo with Allocations and Changes
				if (allComplete)
				{
					foreach (SynchDocumentInstance sdi in docLookup.Values)
					{
                        // The repository is updated only after every document in the batch is
                        // complete, so partial batches are never applied.
                        sdi.SyncDocumentInfo.UpdateRepoWithDocumentItems(null);
					}
					processingComplete = true;
				}
			}
			else
			{
				LogHelper.Debug ( logger, "BatchedDocumentProcessor","ProcessDocuments", "BatchID '{0}': Dependant documents are not complete. Try again later.", batchID);
			}  
		}
	}
}
