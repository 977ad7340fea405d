using System;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.BELRELIO.Document;
using log4net;
using Belnelia.Enterprise;
using System.Windows.Forms;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Informs the <see cref="DependantDocumentProcessor.SynchDocumentInstance">SynchDocumentInstance</see> to process itself
	/// if and only if all of the dependant documents have been completed (CompleteState and CompleteStateWithErrors).
	/// </summary>
	/// <remarks>
	/// The action taken for each state of the dependant document is as follows:
	/// <ul>
	/// <il>Complete: Process the document</il>
	/// <il>Complete With Errors: Do not process the document, but indicate the document has completed</il>
	/// <il>Failed: Do not process the document, but indicate the document has completed</il>
	/// </ul>
	/// </remarks>
	public class DependantDocumentProcessor
	{
		/// <summary>
		/// The context of the dependant document, which allows us to find the instance of the dependant document from the paired list of
		/// web service document processors
		/// </summary>
		public readonly ISynchDocumentContext SynchDocumentContext;

		/// <summary>
		/// The documentt instane we maage.
		/// </summary>
		private readonly SynchDocumentInstance sdi;


		/// <summary>
		/// Creates a new instance of a <see cref="DependantDocumentProcessor"/>.
		/// </summary>
		/// <param name="synchDocumentContext">The context of the document instance that is waiting for dependant documents.</param>
		/// <param name="sdi">The document instance.</param>
		public DependantDocumentProcessor(ISynchDocumentContext synchDocumentContext, SynchDocumentInstance sdi)
		{
			this.SynchDocumentContext = synchDocumentContext;
			this.sdi = sdi;
		}

		/// <summary>
		/// The <see cref="SynchDocumentInstance">document instance</see> that will be processed, after the state of the dependant
		/// instances are known, and indicate fromt he dependant processing, what action to take.
		/// </summary>
		public SynchDocumentInstance SynchDocumentInstance
		{
			get {return sdi;}
		}
		/// <summary>
		/// True, when we know that all dependant documents have proceesed.  In this situation our call to <see cref="ProcessDocument"/> has 
		/// completed.
		/// </summary>
		public bool ProcessingComplete
		{
			get {return sdi.ProcessingComplete;}
		}

		/// <summary>
		/// To process a document, we must know the state of its dependant documents.  We evaluate the Dependant documents  Action taken for
		/// each state is described in the <see cref="DependantDocumentProcessor">type overview</see>.
		/// </summary>
		/// <returns>True when the document's processing has completed (called once for each document).  False
		/// when the processing of the document is not cmpletd</returns>
		public bool ProcessDocument()
		{
			// Processing happens once at most, and only when every dependant is Complete or
			// CompleteWithErrors with none pending.
			SynchDocumentInstanceStateEnum depState = GetDependantDocumentsState(this.SynchDocumentContext, sdi);
			if (depState == SynchDocumentInstanceStateEnum.Complete)
			{
				LogHelper.Debug(logger, "DependantDocumentProcessor", "ProcessDocument", "Document '{0}': All dependant documents have been completed. Process this document." , sdi.DocumentKey);
				sdi.ProcessDocument();
				return true;
			}
			else if (depState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
			{
				// A failed or missing dependant leaves this document unprocessed but reports it as
				// finished so it is not retried.
				sdi.AddErrorMessage(String.Format("One or more of our Dependant documents had an error."));
				LogHelper.Debug(logger, "DependantDocumentProcessor", "ProcessDocument", "Document '{0}': A dependant document was 'CompleteWithErrors'. Mark this document processing as complete." , sdi.DocumentKey);
				return true;
			}
			LogHelper.Debug(logger, "DependantDocumentProcessor", "ProcessDocument", "Document '{0}': A dependant document has not been processed. Indicate we didn't process our document so that we will be call again later." , sdi.DocumentKey);
			// False asks the caller to retry later; nothing is changed on this instance.
			return false;
		}

		/// <summary>
		/// Number of documents outstanding which are not complete, either because they are in the input queue or in the process
		/// of processing.
		/// </summary>
		public int PendingCount
		{
			get
			{
				int queuedCount = 0;
				int stillRunningCount = 0;
				sdi.PendingDocumentInformation(ref queuedCount,  ref stillRunningCount);
				// Only still-running documents are counted; the queued count is read and ignored.
				return stillRunningCount;
			}
		}

		/// <summary>
		/// Retrieves the state of the dependant documents for this document.  
		/// Simple Granularity is employed. This method trades off the performance penalty of 
		/// processing dependant documents which may not be complete for a simpler algorithm, or faster performance
		/// but a more complex solution.
		/// </summary>
		/// <param name="synchDocumentContext">Contect object used to indicate from where the document instance is from.</param>
		/// <param name="synchDocumentInstance">Name of the document instance.</param>
		/// <returns>The aggregate state of the dependant documents: a state meaning all documents have completed , all documents have completed
		/// with errors or that a document processor has one or more documents that have not completed</returns>
		public static SynchDocumentInstanceStateEnum GetDependantDocumentsState(ISynchDocumentContext synchDocumentContext, SynchDocumentInstance synchDocumentInstance)
		{
			SynchDocumentInstanceStateEnum aggregateState = SynchDocumentInstanceStateEnum.Complete;
			// The array is indexed by the state enum value, so it assumes that enum has at most
			// five values starting at zero.
			int [] stateCountArray= new int[]{0,0,0,0,0};
			if (synchDocumentInstance.Document.DependantDocuments != null)
			{
				foreach (String dependantDocumentKey in synchDocumentInstance.Document.DependantDocuments)
				{
					SynchDocumentInstance sdi = synchDocumentContext.GetDocumentInstance(dependantDocumentKey);
					if (sdi != null)
						stateCountArray[(int)sdi.ProcessingState]++;
					else
					{
						synchDocumentInstance.AddErrorMessage(String.Format("Dependant Document Instance '{0}' not found.",  dependantDocumentKey));
						// A missing dependant ends the scan at once, without counting the
						// remaining keys.
						return SynchDocumentInstanceStateEnum.CompleteWithErrors;
					}
				}
				// Failed takes precedence over everything, including dependants still pending.
				if (stateCountArray[(int)SynchDocumentInstanceStateEnum.Failed]> 0)
					return SynchDocumentInstanceStateEnum.CompleteWithErrors;
				else if (stateCountArray[(int)SynchDocumentInstanceStateEnum.CompleteWithErrors]> 0 &&
					(stateCountArray[(int)SynchDocumentInstanceStateEnum.Pending] + stateCountArray[(int)SynchDocumentInstanceStateEnum.InProcess]) == 0)
					return SynchDocumentInstanceStateEnum.CompleteWithErrors;
				else if ((stateCountArray[(int)SynchDocumentInstanceStateEnum.Pending] + stateCountArray[(int)SynchDocumentInstanceStateEnum.InProcess]) > 0)
					return SynchDocumentInstanceStateEnum.InProcess;
			}
			// With no dependants, or all Complete, the result is Complete.
			return aggregateState;
		}

		#region log4net variables
		/// <summary>
		/// The logger for this class.
		/// </summary>
		static readonly ILog logger = LogManager.GetLogger(typeof(DependantDocumentProcessor));

		#endregion
	}
}
