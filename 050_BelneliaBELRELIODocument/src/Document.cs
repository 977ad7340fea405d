using System;
using System.IO;
using System.Xml;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// A document held by the document cache: the XML text with the IDs the cache gave it. A new
	/// document takes its key from the SenderDocumentID of its BPD header.
	/// </summary>
	[Serializable]
	public class Document : IDocument
	{
		private readonly string documentString;
		private readonly int documentID;
		private readonly int serviceDefinitionID;
		private readonly string documentKey;
		private readonly string[] dependantDocuments;
		private readonly string[] batchInfo;
		private readonly bool logChangesAsApproved;

		/// <summary>
		/// A submitted document; the key is read from the document's header, so malformed XML
		/// throws here.
		/// </summary>
		public Document(string documentString, int documentID, int serviceDefinitionID, bool logChangesAsApproved)
		{
			string key = null;
			string name = null;
			Utilities.CrackMessage(documentString, ref key, ref name);
			this.documentString = documentString;
			this.documentID = documentID;
			this.serviceDefinitionID = serviceDefinitionID;
			this.documentKey = key;
			this.logChangesAsApproved = logChangesAsApproved;
		}

		/// <summary>
		/// A document historized under a key the caller gives; it belongs to no service.
		/// </summary>
		public Document(string documentString, string documentKey, int documentID)
			: this(documentString, documentID, 0, documentKey, null, null, false)
		{
		}

		public Document(string documentString, int documentID, int serviceDefinitionID, string documentKey,
			string[] dependantDocuments, string[] batchInfo, bool logChangesAsApproved)
		{
			this.documentString = documentString;
			this.documentID = documentID;
			this.serviceDefinitionID = serviceDefinitionID;
			this.documentKey = documentKey;
			this.dependantDocuments = dependantDocuments;
			this.batchInfo = batchInfo;
			this.logChangesAsApproved = logChangesAsApproved;
		}

		public string DocumentString { get { return documentString; } }

		/// <summary>
		/// A new reader over the document text on each call.
		/// </summary>
		public XmlReader Reader
		{
			get
			{
				XmlTextReader reader = new XmlTextReader(new StringReader(documentString));
				reader.XmlResolver = null;
				return reader;
			}
		}

		public int DocumentID { get { return documentID; } }
		public int ServiceDefinitionID { get { return serviceDefinitionID; } }
		public string DocumentKey { get { return documentKey; } }
		public string[] DependantDocuments { get { return dependantDocuments; } }
		public string[] BatchInfo { get { return batchInfo; } }
		public bool LogChangesAsApproved { get { return logChangesAsApproved; } }
	}
}
