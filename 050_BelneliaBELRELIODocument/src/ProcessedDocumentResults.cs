using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Mutable summary of a processing run; nothing checks that its fields agree with one another.
	/// </summary>
	public class ProcessedDocumentResults : IProcessedDocumentResults
	{
        #region Fields

		/// <summary>
		/// Null until set, so callers must allow for a null array as well as an empty one.
		/// </summary>
		private IProcessedDocumentResult[] documentResults;
		private string errors;
		private bool processingComplete;
		/// <summary>
		/// Set when processing stopped with an exception.
		/// </summary>
		private Exception processingException;
        #endregion

		#region Properties

		/// <summary>
		/// Gets the document results.
		/// </summary>
		/// <value>The document results.</value>
		public IProcessedDocumentResult[] DocumentResults
		{
            get
            {
                return documentResults;
            }
            set
            {
                this.documentResults = value;
            }
		}

		/// <summary>
		/// Gets the errors.
		/// </summary>
		/// <value>The errors.</value>
		public string Errors
		{
            get
            {
                return errors;
            }
            set
            {
                errors = value;
            }
		}

		/// <summary>
		/// Gets a value indicating whether [processing complete].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [processing complete]; otherwise, <c>false</c>.
		/// </value>
		public bool ProcessingComplete
		{
            get
            {
                return this.processingComplete;
            }
            set
            {
                this.processingComplete = value;
            }
		}

		/// <summary>
		/// Gets the processing exception.
		/// </summary>
		/// <value>The processing exception.</value>
		public Exception ProcessingException
		{
            get
            {
                return processingException;
            }
            set
            {
                this.processingException = value;
            }
		}

		#endregion
	}
}
