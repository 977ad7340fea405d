using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;

using Belnelia.Enterprise;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UOM;
using log4net;
using log4net.Core;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Represents an instance of synch document read/processed.
	/// </summary>
	public class SynchDocumentInstance : IProcessedDocumentResult
	{
		#region Public Fields.
		/// <summary>
		/// ISynchDocumentContext for current synch document.
		/// </summary>
		public readonly ISynchDocumentContext SynchReaderContext;
		#endregion // Public Fields.

		#region Private Static
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SynchDocumentInstance));

		/// <summary>
		/// Upper bound for end times; anything later is widened to DateTime.MaxValue so that
		/// open-ended slices compare as unbounded.
		/// </summary>
		private static readonly DateTime MaxDay = new DateTime(9999, 12, 31);
		#endregion

		#region Private Fields.
		private readonly string documentKey;
		private readonly int batchID;
		private readonly bool logChangesAsApproved;
		private readonly bool validationRequired;
		private IDocument document;
		private string synchItemTypeName;
		private SynchDocumentInstanceStateEnum processingState;
		private SynchDocumentInfo syncDocumentInfo;
		/// <summary>
		/// Errors raised in this class. The ErrorMessages property puts these before those of
		/// SynchDocumentInfo.
		/// </summary>
		private ArrayList errorMessages = new ArrayList();
		#endregion Private Fields.

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="synchReaderContext">The ISynchDocumentContext for this instance.</param>
		/// <param name="documentKey">Current document key.</param>
		/// <param name="batchID">Current Batch ID. Used for batched history.</param>
		/// <param name="logChangesAsApproved">Logs the changes at approved version if true.</param>
		/// <param name="validationRequired">Vlidation is required on the server.</param>
		public SynchDocumentInstance(
			ISynchDocumentContext synchReaderContext, string documentKey, int batchID,
			bool logChangesAsApproved, bool validationRequired)
		{
			this.SynchReaderContext = synchReaderContext;
			this.documentKey = documentKey;
			this.batchID = batchID;
			this.logChangesAsApproved = logChangesAsApproved;
			this.validationRequired = validationRequired;
		}
		#region IProcessedDocumentResult Members
		/// <summary>
		/// The document being read/processed.
		/// </summary>
        public Belnelia.BELRELIO.Document.IDocument Document
		{
			get
			{
				// The document is fetched lazily on first access and cached; log messages use it
				// for the ServiceDefinitionID.
				if (this.document == null)
				{
					document = SynchReaderContext.GetDocument(this.documentKey);
				}
				
				return document;
			}
		}

		/// <summary>
		/// The document key that was submitted for processing.
		/// </summary>
		public string DocumentKey
		{
			get
			{
				return this.documentKey;
			}
		}

		/// <summary>
		/// The type of document that is being processed.
		///	Possible Values are:
		///		MaterialSynch
		///		BusinessPartySynch
		///		PartfolioSynch
		///		EquipmentSynch
		///	Returns empty string, if the document type could not be determined.	
		/// </summary>
		public string DocumentType
		{
			get
			{
				if (syncDocumentInfo != null)
				{
					return syncDocumentInfo.SynchItemTypeName;
				}
				// Stays empty until a supported document element has been found and
				// SynchDocumentInfo created.
				return "";
			}
		}

		/// <summary>
		/// The identifier associated to the batch that this document was 
		///	processed within.
		/// </summary>
		public int BatchID
		{
			get
			{
				return batchID;
			}
		}

		/// <summary>
		/// The type of item being synchronized.
		/// </summary>
		public string SynchItemTypeName
		{
			get 
			{
				return synchItemTypeName;
			}  
		}

		/// <summary>
		/// Sync document info.
		/// </summary>
		public SynchDocumentInfo SyncDocumentInfo
		{
			get
			{
				return syncDocumentInfo;
			}
		}
		
		/// <summary>
		/// Indicates whether or not the changes are logged at the approved version.
		/// </summary>
		public bool LogChangesAsApproved
		{
			get
			{
				return logChangesAsApproved;
			}
		}

		/// <summary>
		///     Indicates whether or not validation is required on the server.
		/// </summary>
		public bool ValidationRequired
		{
			get
			{
				return validationRequired;
			}
		}
	
		/// <summary>
		/// Indicates whether or not the document has been processed.  The asynchronous processing mode allows for calling
		/// the ProcessDocument method iteritively.  This method exposes whether or not the ProcessDocument needs to be 
		/// called additional times.
		/// </summary>
		public bool Processed
		{
			get
			{
				// Every state other than Initial, including InProcess, counts as processed.
				if (processingState == SynchDocumentInstanceStateEnum.Initial)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Complete processing with no errors.  This implies the document has data associated to it but
		/// there were no processing errors with this instance.
		/// </summary>
		public bool CompleteWithNoErrors
		{
			get
			{
				if (processingState == SynchDocumentInstanceStateEnum.Complete)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Indicates whether or not document processing is complete.
		/// </summary>
		public bool ProcessingComplete
		{
			get
			{
				if (processingState == SynchDocumentInstanceStateEnum.Complete)
				{
					return true;
				}
				
				if (processingState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
				{
					return true;
				}
				
				return false;
			}
		}

		/// <summary>
		/// Returns the processing state of this document.
		/// </summary>
		public SynchDocumentInstanceStateEnum ProcessingState
		{
			get
			{
				return processingState;
			}
		}

		/// <summary>
		/// Returns the present number of pending items.  This should be called while the asynchronous processing
		/// mode is being used.
		/// </summary>
		/// <returns>The current number of pending items.</returns>
		public int PendingCount()
		{
			// Completed documents report zero pending items, even if SynchDocumentInfo still holds
			// definitions.
			if (!ProcessingComplete)
			{
				if (syncDocumentInfo != null)
				{
					return syncDocumentInfo.PendingDefinitions();
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns the pending document information.
		/// </summary>
		/// <param name="unprocessedDocuments">Number of unprocessed documents.</param>
		/// <param name="pendingCount">Number of pending items.</param>
		public void PendingDocumentInformation(ref int unprocessedDocuments, ref int pendingCount)
		{
			if (!ProcessingComplete)
			{
				if (syncDocumentInfo != null)
				{
					// Adds to the running totals the caller passes in, so one pair of counters can
					// be summed across many documents.
					pendingCount += syncDocumentInfo.PendingDefinitions();
				}
				else
				{
					// A document not yet parsed counts as one unprocessed document, since its item
					// count is not known.
					++unprocessedDocuments;
				}
			}
		}

		/// <summary>
		/// Validates the document to make sure the document passed in is a valid SynchDocument type.
		/// </summary>
		/// <param name="documentTypeName">Name of the document to be linked.</param>
		/// <returns></returns>
		private bool ValidateSynchDocumentType(string documentTypeName)
		{
			bool validSynchDocumentType = false;
			switch (documentTypeName)
			{
				case "MaterialSynch":
				case "EquipmentSynch":
				case "BusinessPartySynch":
				case "PersonnelSynch":
				case "PortfolioSynch":
				case "LocationSynch":
				case "GenericSynch":
					validSynchDocumentType = true;
					synchItemTypeName = documentTypeName;
					break;
				default:
					validSynchDocumentType = false;
					break;
			}
			return validSynchDocumentType;
		}

		/// <summary>
		/// Performs the synch document processing.
		/// </summary>
        public SynchDocumentInstanceStateEnum ProcessDocument()
		{
			String methodname = MethodBase.GetCurrentMethod().Name
				+ (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int entryTicks = LogHelper.Entering(diagnosticLog, Level.Debug, null, methodname);
			try
			{
				if (processingState == SynchDocumentInstanceStateEnum.Initial)
				{
					ReadAndProcessDocument();
				}
				else if (processingState == SynchDocumentInstanceStateEnum.InProcess)
				{
					// InProcess with no SynchDocumentInfo means the document was never parsed, so
					// parsing starts again from the beginning.
					if (syncDocumentInfo == null)
						ReadAndProcessDocument();
					else
						ProcessPendingDefinitions();
				}
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("Caught exception while processing document. Error: {0}", ex.Message);
				errorMessages.Add(errorMessage);
				// Once the state is CompleteWithErrors, later ProcessDocument calls do nothing and
				// return that state.
				processingState = SynchDocumentInstanceStateEnum.CompleteWithErrors;
				LogHelper.Info(diagnosticLog, "SynchDocumentInstance", "ProcessDocument",
					"Doc event (docKey='{0}', serviceId='{1}'): {2}", documentKey, this.Document.ServiceDefinitionID, errorMessage);
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, methodname, entryTicks,
				String.Format("Doc event (docKey='{0}', serviceId='{1}'): Processed. Ending Status: '{2}'.",
				documentKey, this.Document.ServiceDefinitionID, processingState));
			return processingState;
		}

		/// <summary>
		/// Reads and processes the SynchDocument.
		/// </summary>
		private void ReadAndProcessDocument()
		{
			String methodname = MethodBase.GetCurrentMethod().Name
				+ (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			LogHelper.Entering(diagnosticLog, Level.Debug, null, methodname);
			LogHelper.Info(diagnosticLog, null, methodname,
				"Doc event (docKey='{0}', serviceId='{1}'): Reading and processing document.  InitialState.",
				documentKey, this.Document.ServiceDefinitionID);

			XmlReader reader = null;
			try
			{
				reader = SynchReaderContext.GetDocument(this.documentKey).Reader;
			}
			catch (Exception exc)
			{
				LogHelper.Log(diagnosticLog, Level.Error, null, methodname,
					"Doc event (docKey='{0}', serviceId='{1}'): Error getting document.  Error: {2}",
					documentKey, this.Document.ServiceDefinitionID,
					exc.Message + (exc.InnerException != null ? " " + exc.InnerException.Message : ""));
				// The exception is logged with its inner message before being thrown again, so
				// ProcessDocument records it and ends the document with errors.
				throw exc;
			}

			// Both the closing test and the document-type test use the depth of the reader's first
			// node. Only elements at that same depth are taken as synch documents.
			int rootDepth = reader.Depth;

			while (reader.Read())
			{
				// check for end of document
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootDepth)
					break;

				// if at depth of processable synch document
				if (reader.NodeType == XmlNodeType.Element &&
					!reader.IsEmptyElement &&
					reader.Depth == rootDepth)
				{
					// The element name decides the item type. This call also sets
					// synchItemTypeName, which the reading methods and the SynchDocumentInfo
					// constructor below both use.
					if (ValidateSynchDocumentType(reader.LocalName))
					{
						syncDocumentInfo = new SynchDocumentInfo(this.SynchReaderContext, this, synchItemTypeName,
							this.validationRequired);
						ReadSyncDocument(reader);
						ProcessPendingDefinitions();
					}
					else
					{
						errorMessages.Add(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported Synch DocumentType. '{2}' (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID, reader.LocalName,
							LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)));
						// Unsupported types are recorded rather than thrown, so the scan goes on
						// to later sibling elements.
						processingState = SynchDocumentInstanceStateEnum.CompleteWithErrors;
					}
				}

			}
		}

		/// <summary>
		/// Processes the pending itemDefinitions.
		/// </summary>
        public SynchDocumentInstanceStateEnum ProcessPendingDefinitions()
		{
			if (syncDocumentInfo != null)
			{
				// The state always comes from SynchDocumentInfo, so it replaces any
				// CompleteWithErrors set earlier by AddErrorMessage or an unsupported document
				// type.
				processingState = syncDocumentInfo.ProcessPendingDefinitions();
			}
			return processingState;
		}

		/// <summary>
		/// Reads the synchronization header, including the document originator and any 
		///     reference/link information.
		/// </summary>
		/// <param name="reader">XmlReader positioned at start of document.</param>
		private void ReadBPDHeader(XmlReader reader)
		{
			BpdHeaderInfo bpdheader = syncDocumentInfo.BpdHeaderInfo;

			int rootDepth = reader.Depth;
			// Loop through the BPDHeader until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					// The test is depth-based, so the nested end tags of child sections never end
					// the header scan early.
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if (reader.LocalName == "DomainNamespace")
						ReadDomainNamespace(bpdheader, reader);
					else if (reader.LocalName == "SenderInformation")
						ReadSenderInformation(bpdheader, reader);
					else if (reader.LocalName == "Security")
						ReadSecurityInformation(bpdheader, reader);
					else if (reader.LocalName == "DependencyInformation")
						ReadDependencyInformation(bpdheader, reader);
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadBPDHeader",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.BPDHeader element '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the dependency information of this file.  Only DependentDocumentID elements are accepted.
		/// </summary>
		/// <param name="bhi">Bpd header info to populate the information.</param>
		/// <param name="reader">XmlReader positioned at the start of the DependencyInformation element.</param>
		private void ReadDependencyInformation(BpdHeaderInfo bhi, XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the DependencyInformation until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the BPDHeader, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement &&
					reader.LocalName != "DependentDocumentID")
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDependencyInformation",
						new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.SecurityInformation element '{2}'. (xml line#: {3}, pos: {4}).",
						documentKey, this.Document.ServiceDefinitionID,
							reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
				}
			}
		}

		/// <summary>
		/// Reads the securit information specificying the sender and publisher context to be utilized when
		/// loading this file.
		/// </summary>
		/// <param name="bhi">Bpd header info to populate the information.</param>
		/// <param name="reader">XmlReader positioned at the start of the SecurityInformation element.</param>
		private void ReadSecurityInformation(BpdHeaderInfo bhi, XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the SecurityInformation until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the BPDHeader, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.LocalName)
					{
						case "OriginalSourceContext":
							// ReadString returns the text content and stops at the first child
							// element or end tag.
							bhi.OriginalSourceContext = reader.ReadString();
							break;
						case "PublisherContext":
							bhi.PublisherContext = reader.ReadString();
							break;
						default:
							throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadSecurityInformation",
								new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.SecurityInformation element '{2}'. (xml line#: {3}, pos: {4}).",
								documentKey, this.Document.ServiceDefinitionID,
									reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the information about the Sender and his specific document's ID and publish date.
		/// </summary>
		/// <param name="bhi">Bpd header info to populate the information.</param>
		/// <param name="reader">XmlReader positioned at the start of the SenderInformation</param>
		private void ReadSenderInformation(BpdHeaderInfo bhi, XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the SenderInformation until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.LocalName)
					{
						case "Sender":
							bhi.Sender = reader.ReadString();
							break;
						case "SenderDocumentID":
							bhi.SenderDocumentID = reader.ReadString();
							break;
						case "SenderPublishDateTime":
							bhi.SenderPublishDateTime = ReadDateTime(reader.ReadString());
							break;
						default:
							throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadSenderInformation",
								new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.SenderInformation element '{2}'. (xml line#: {3}, pos: {4}).",
								documentKey, this.Document.ServiceDefinitionID,
									reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the dateTime value utilizing the proper XML format.
		/// </summary>
		/// <param name="dateTimeString">The date time value string to be converted to a date time.</param>
		/// <returns>DateTime</returns>
		public static DateTime ReadDateTime(string dateTimeString)
		{
			// Parses XML Schema dateTime text and converts it to UTC; malformed text throws a
			// FormatException.
			return XmlConvert.ToDateTime(dateTimeString, XmlDateTimeSerializationMode.Utc);
		}

		/// <summary>
		/// Reads the domain namespace for the file.
		/// </summary>
		/// <param name="bhi">BpdHeaderInfo to read the domain space into.</param>
		/// <param name="reader">XmlReader positioned at the start of the domain namespace.</param>
		private void ReadDomainNamespace(BpdHeaderInfo bhi, XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the DomainSpace until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if (reader.LocalName == "NamespaceID")
						bhi.NamespaceID = reader.ReadString();
					else if (reader.LocalName == "ConfigurationVersion")
						bhi.ConfigurationVersion = reader.ReadString();
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDomainNamespace",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.DomainNamespace element '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the Properties information on the sync document.
		/// </summary>
		/// <param name="reader"></param>
		private void ReadProperties(XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the DomainSpace until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element)
				{
					// Property elements are walked to their end tag but none of their values are
					// stored.
					if (reader.IsEmptyElement)
						continue;
				}
			}

		}

		/// <summary>
		/// Reads the details of the SynchDocument.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the SynchDocument Details.</param>
		private void ReadDetails(XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the DomainSpace until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					// Any element name ending in Definitions is accepted, such as
					// MaterialDefinitions; the item kind is worked out from each child
					// definition's name.
					if (reader.LocalName.EndsWith("Definitions"))
						ReadDefinitions(reader);
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDetails",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.Details element.'{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the Definitions portion of the SynchDocument.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the document.</param>
		private void ReadDefinitions(XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the DomainSpace until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					// The name of each Definition element is handed to CreateSynchItemDefinition.
					if (reader.LocalName.EndsWith("Definition"))
					{
						SynchItemDefinition synchDef = syncDocumentInfo.CreateSynchItemDefinition(reader.LocalName);
						ReadDefinition(reader, synchDef);
						// The definition is registered only after all its children are read,
						// because the identifier depends on the ExternalKey read inside it.
						syncDocumentInfo.AddSynchItemDefinition(synchDef.GetIdentifier(), synchDef);
						LogHelper.Debug(diagnosticLog, "SynchDocumentInstance", "ReadDefinitions",
							"Doc event (docKey='{0}', serviceId='{1}'): Item Definition Added. ExternalKey: '{2}'. ",
							documentKey, this.Document.ServiceDefinitionID, synchDef.ExternalKey);
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDefinitions",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.Definitions element '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the Definitions portion of the SynchDocument.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the document.</param>
		/// <param name="synchItemDefinition">SynchItemDefinition being populated.</param>
		private void ReadDefinition(XmlReader reader, SynchItemDefinition synchItemDefinition)
		{
			LogHelper.Debug(diagnosticLog, "SynchDocumentInstance", "ReadDefinition",
				"Doc event (docKey='{0}', serviceId='{1}'): Reading '{2}'. (xml line#: {3}, pos: {4}).",
				documentKey, this.Document.ServiceDefinitionID, synchItemTypeName,
				LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader));
			bool readFlag = true;

			int rootDepth = reader.Depth;

			// When readFlag is false the loop skips Read and examines the node left current by the
			// instance read, then sets readFlag back to true.
			while (!readFlag || reader.Read())
			{
				readFlag = true;
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if (reader.LocalName == "ExternalKey")
						synchItemDefinition.ExternalKey = reader.ReadString();
					else if (reader.LocalName == "ExternalData")
						synchItemDefinition.ExternalData = reader.ReadString();
					else if (reader.LocalName == "SynchAddInformation")
						synchItemDefinition.ReadAddInformation(reader);
					else if (reader.LocalName == "SynchChangeInformation")
						synchItemDefinition.ReadChangeInformation(reader);
					else if (reader.LocalName == "SynchDeleteInformation")
						synchItemDefinition.ReadDeleteInformation(reader);
					else if (reader.LocalName.EndsWith("Instance"))
					{
						SynchItemTimeslice timeslice = synchItemDefinition.AddTimeslice(reader.LocalName);
						ReadDefinitionInstance(reader, synchItemDefinition, timeslice);
						// Times are validated after each slice is added, so a bad slice fails
						// before the later slices of the same definition are read.
						synchItemDefinition.ValidateTimesliceTimes();
						// positioned after the definition.  Do not read at next forward because this will bypass the next element
						readFlag = false;
						LogHelper.Debug(diagnosticLog, "SynchDocumentInstance", "ReadDefinition",
							"Doc event (docKey='{0}', serviceId='{1}'): Timeslice added. StartTime: '{2}'. EndTime: '{3}'.",
							documentKey, this.Document.ServiceDefinitionID, timeslice.StartDateTime, timeslice.EndDateTime);
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDefinition",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.Definition element '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}

		/// <summary>
		/// Reads the DefinitionInstance portion of the SynchDocument.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the DefinitionInstance.</param>
		/// <param name="synchItemDefinition">SynchItemDefinition being populated.</param>
		/// <param name="synchItemInstance">SynchItemInstance being populated.</param>
		private void ReadDefinitionInstance(XmlReader reader, SynchItemDefinition synchItemDefinition, SynchItemTimeslice synchItemInstance)
		{

			LogHelper.Debug(diagnosticLog, "SynchDocumentInstance", "ReadDefinitionInstance",
				"Doc event (docKey='{0}', serviceId='{1}'): Reading '{2}' Definition Instance. (xml line#: {3}, pos: {4}).",
				documentKey, this.Document.ServiceDefinitionID,
				synchItemTypeName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader));

			// ReadOuterXml consumes the whole instance element and leaves the outer reader on the
			// node after its end tag, so the caller must not call Read again before examining that
			// node.
			string xml = reader.ReadOuterXml();
			// NameTable is being manually maintained.  Pass reader's nameTable to the cloned xmlReader (instance)
			synchItemInstance.Reader = new XmlTextReader(new StringReader(xml), reader.NameTable);

			XmlReader instanceReader = null;
			try
			{
				instanceReader = new XmlTextReader(new StringReader(xml), reader.NameTable);

				int rootDepth = instanceReader.Depth;

				while (instanceReader.Read())
				{
					// scan for end of element
					if (instanceReader.NodeType == XmlNodeType.EndElement)
					{
						if (instanceReader.Depth <= rootDepth)
							break;
					}
						// if at child of the ValidatedSynchDocument, parse the element
					else if (instanceReader.NodeType == XmlNodeType.Element && !instanceReader.IsEmptyElement)
					{
						if (instanceReader.LocalName == "StartDateTime")
						{
							synchItemInstance.StartDateTime = ReadDateTime(instanceReader.ReadString());
						}
							// make end date time continuous.
						else if (instanceReader.LocalName == "EndDateTime")
						{
							DateTime date = ReadDateTime(instanceReader.ReadString());
							// End times past 9999-12-31 00:00 are widened to DateTime.MaxValue.
							// For example 9999-12-31T12:00Z becomes MaxValue, while exactly
							// 9999-12-31T00:00Z is kept as given.
							if (date > MaxDay) 
								date = DateTime.MaxValue;
							synchItemInstance.EndDateTime = date;
						}
						// This check runs after every non-empty child element, not only after the
						// dates. If StartDateTime and EndDateTime both still hold
						// default(DateTime), they are equal, so an add or change slice whose first
						// child is something else throws here.
						if (synchItemDefinition.OperationMode != SynchDocumentOperationEnum.Delete &&
							synchItemInstance.StartDateTime == synchItemInstance.EndDateTime)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDefinitionInstance",
								new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): StartDateTime and EndDateTime cannot be equivalent. (xml line#: {2}, pos: {3}).",
								documentKey, this.Document.ServiceDefinitionID,
									LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
						}
					}
				}
			}
			finally
			{
				if (instanceReader != null) instanceReader.Close();
			}
		}

		/// <summary>
		/// Reads the document body.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the document.</param>
		/// 
		private void ReadDocumentBody(XmlReader reader)
		{
			int rootDepth = reader.Depth;

			// Loop through the BPDHeader until we clear the tag
			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if (reader.LocalName.EndsWith("Properties"))
					{
						ReadProperties(reader);
					}
					else if (reader.LocalName.EndsWith("Details"))
					{
						ReadDetails(reader);
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadDocumentBody",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument.DocumentBody element name: '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}
		/// <summary>
		/// Reads the SynchDocument contents into the document object.
		/// </summary>
		/// <param name="reader">XmlReader positioned at the start of the SynchDocument.</param>
		private void ReadSyncDocument(XmlReader reader)
		{
			// Callers must hand over a reader on the document's start element, because depth
			// tracking counts from that node.
			if (reader.NodeType != XmlNodeType.Element)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadSyncDocument",
					new ArgumentException("Reader should be positioned on an Element node, not " + reader.NodeType.ToString()));

			int rootDepth = reader.Depth;

			while (reader.Read())
			{
				// scan for end of element
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= rootDepth)
						break;
				}
					// if at child of the ValidatedSynchDocument, parse the element
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement && reader.Depth == rootDepth + 1)
				{
					bool processed = false;
					switch (reader.LocalName)
					{
						case "BPDHeader":
							processed = true;
							ReadBPDHeader(reader);
							break;
						default:
							// The body element must be named after the item type. For example, a
							// MaterialSynch document needs MaterialSynchBody, and any other name
							// throws.
							string nodeName = String.Format("{0}Body", synchItemTypeName);
							if (reader.LocalName == nodeName)
							{
								processed = true;
								ReadDocumentBody(reader);
							}
							break;
					}
					if (!processed)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "SynchDocumentInstance", "ReadSyncDocument",
							new InvalidOperationException(String.Format("Doc event (docKey='{0}', serviceId='{1}'): Unsupported SynchDocument element name: '{2}'. (xml line#: {3}, pos: {4}).",
							documentKey, this.Document.ServiceDefinitionID,
								reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}
		#region IProcessedDocumentResult Members
		/// <summary>
		/// Array of Qualified Identifier objects associated to created objects.  This can be accessed
		///	once the document processing is complete, either validated or processed.
		///	
		/// Those items corresponding to unresolved identifiers will have be non-null with a null
		///	identifier value set.  This can be checked by using the HasUnresolvedIdentifier method.
		/// </summary>
		public IAnnotatedTypeQualifiedIdentifier[] IdentifiersCreated
		{
			get
			{
				ArrayList results = new ArrayList();
				if (syncDocumentInfo != null)
				{
					syncDocumentInfo.IdentifiersCreated(results);
				}

				// Always returns an array, empty when nothing has been parsed.
				return (IAnnotatedTypeQualifiedIdentifier[])results.ToArray(typeof(IAnnotatedTypeQualifiedIdentifier));
			}
		}

		/// <summary>
		///	Collection of unresolved identifiers.  This property can be used after document processing is complete
		///	or the document has been validated to access a list of all unresolved items associated to the 
		///	IProcessedDocumentResult object.
		/// </summary>
		public IIdentifier[] UnresolvedIdentifiers
		{
			get
			{
				// Collected in a Hashtable, so only the values are returned and their order is not
				// defined.
				Hashtable unresolved = new Hashtable();
				if (syncDocumentInfo != null)
				{
					syncDocumentInfo.UnresolvedIdentifiers(unresolved);
				}
				
				// Convert unresolved collection to an array.
				IIdentifier[] results = new IIdentifier[unresolved.Values.Count];
				unresolved.Values.CopyTo(results, 0);
				return results;
			}
		}

		/// <summary>
		/// Allows upstream controls to append error messages.
		/// </summary>
		/// <param name="errorMessage">The error message to add to the container.</param>
		/// 
		public void AddErrorMessage(string errorMessage)
		{
			// Any error added from outside marks the document as finished with errors.
			processingState = SynchDocumentInstanceStateEnum.CompleteWithErrors;
			errorMessages.Add(errorMessage);
		}

		/// <summary>
		/// Array of strings representing any error messages that may have occurred while processing the document.
		/// </summary>
		public string[] ErrorMessages
		{
			get
			{
				if (syncDocumentInfo != null)
				{
					ArrayList docErrorMessages = new ArrayList();
					docErrorMessages.AddRange(errorMessages);
					syncDocumentInfo.ErrorMessages(docErrorMessages);
					return (string[])docErrorMessages.ToArray(typeof(string));
				}
				return (string[])errorMessages.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// Array of IValidationResult objects which represent any validation failures that were stumbled across
		///	while validating the document.
		/// </summary>
		public ValidationException[] ValidationErrors
		{
			get
			{
				// Validation errors are reported only when validation was requested; otherwise an
				// empty array comes back.
				if (syncDocumentInfo != null && this.validationRequired)
				{
					ArrayList results = new ArrayList();
					syncDocumentInfo.ValidationErrors(results);
                    return (ValidationException[])results.ToArray(typeof(ValidationException));
				}
                return new ValidationException[0];
			}
		}

		/// <summary>
		/// A collection of IProcessedDocumentItem objects.  This collection provides information specific to each
		///	item that was processed.  This can only be accessed once the document has been processed.
		/// </summary>
		public IProcessedDocumentItem[] ProcessedDocumentItems
		{
			get
			{
				if (syncDocumentInfo != null)
				{
					ArrayList items = new ArrayList();
					syncDocumentInfo.ProcessedDocumentItems(items);
					return (IProcessedDocumentItem[])items.ToArray(typeof(IProcessedDocumentItem));
				}
				// Returns an empty array rather than null before parsing.
				return new IProcessedDocumentItem[0];
			}
		}
	
		#endregion IProcessedDocumentResult Members
		#endregion // IProcessedDocumentResult Members
	}
}
