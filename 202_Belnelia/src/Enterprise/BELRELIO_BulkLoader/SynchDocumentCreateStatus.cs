/*
 * Holds the outcome of a document-creation run: whether documents were created, error text, any
 * processing exception and the per-type document details. Each is a plain get/set property.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Belnelia.BELRELIO.Document;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Sumamry description for SynchDocumentCreateStatus.
	/// </summary>
	public class SynchDocumentCreateStatus : ISynchDocumentCreateStatus
	{
		/// <summary>
		/// Until a caller sets them, the results read as false and null.
		/// </summary>
		private bool documentsCreated = false;
		private string errors = null;
		private Exception processingException = null;
		private ISynchDocumentDetails[] synchDocumentDetails = null;
		private Hashtable documentTypes = new Hashtable();

		public SynchDocumentCreateStatus()
		{
		}

		public ISynchDocumentDetails[] SynchDocumentDetails
		{
			get { return synchDocumentDetails; }
			set { synchDocumentDetails = value; }
		}

		public bool DocumentsCreated
		{
			get { return documentsCreated; }
			set { documentsCreated = value; }
		}

		public Exception ProcessingException
		{
			get { return processingException; }
			set { processingException = value; }
		}

		public string Errors 
		{
			get { return errors; }
			set { errors = value; }
		}
	}

}
