/*
 * Imports several XML transaction inputs into the workspace repositories, then validates them.
 * StartImport collects the repository of each IRepositoryController component. It passes every
 * input reader in turn to TransactionReader.Read with the shared source lookup and import
 * settings, and stores one result dictionary per reader. All errors, from reading and from
 * validation, go through OnError. OnError writes them to the current error writer, forwards them
 * to the error handler and sets importErrors; any read error skips validation. InputXmlReaders
 * must be set before StartImport. Afterwards, ProcessedItems builds change reports from the stored
 * results, matching them to source labels by position.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using Belnelia.BELRELIO;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Workspace;
    using Belnelia.BELRELIO.BulkLoad.Transaction;
    using System.Resources;

    public class XmlImportProcessor
    {
        /// <summary>
        /// Required; the constructor rejects null. StartImport reads its component list twice, once
        /// for loading and once for validation.
        /// </summary>
        IWorkspace ws;
        /// <summary>
        /// Passed unchanged to TransactionReader.Read.
        /// </summary>
        private BulkloadIdAssignmentMode idAssignmentMode;
        /// <summary>
        /// Optional; every use checks it for null first.
        /// </summary>
        ProgressEventHandler progressHandler;
        /// <summary>
        /// Optional; OnError checks it for null before calling it.
        /// </summary>
        ErrorEventHandler    errorHandler;
        /// <summary>
        /// Passed unchanged to TransactionReader.Read, possibly null.
        /// </summary>
        AdvancedImportOptions importOptions;
        
        /// <summary>
        /// Must be set before StartImport; a null array makes its loops throw
        /// NullReferenceException. Each reader is closed when StartImport ends, so a reader array
        /// serves one run only.
        /// </summary>
        private XmlTextReader[] inputXmlReaders;
        /// <summary>
        /// Optional labels, matched to readers by index. Readers past the end of this array get no
        /// label.
        /// </summary>
        private string[] inputSourceIdentification;
        /// <summary>
        /// Label of the reader currently being read. OnError uses it when the event gives none, and
        /// it is cleared once all readers are done.
        /// </summary>
        private string currentSourceIdentification;
        
        /// <summary>
        /// Optional. When set, writer i belongs to reader i and replaces errorWriter while that
        /// reader runs, and readers past the end get no writer. When null, the constructor's writer
        /// receives everything.
        /// </summary>
        private XmlWriter[] errorWritersArray;
        /// <summary>
        /// Current target for error output. It may be null, in which case errors go only to the
        /// handler.
        /// </summary>
        private XmlWriter errorWriter;
        /// <summary>
        /// True while a TransactionReport element is open on errorWriter. The element opens at the
        /// first error and is closed before switching writers and at the end of StartImport.
        /// </summary>
        private bool errorWriterInitialized;
        
        /// <summary>
        /// Status text returned by Status and sent with every progress event.
        /// </summary>
        private string importStatus;
        /// <summary>
        /// Set by OnError and cleared at the start of StartImport; while it is true, validation is
        /// skipped.
        /// </summary>
        private bool importErrors;

        private string transactionIdent = string.Empty;
        /// <summary>
        /// Passed to TransactionReader.Read together with convertImportTimeToMidnight; it stays
        /// DateTime.MinValue unless set.
        /// </summary>
        private DateTime importTime = DateTime.MinValue;
        private bool convertImportTimeToMidnight;
        private SynchMode importSyncMode;
        private SynchDeleteMode synchDeleteMode;

        // Used to hold extra information about the items that were imported.
        Hashtable sourceInfoLookup = new Hashtable();

        // List of processing information
        List<Dictionary<Type, ProcessedCollectionInfo>> processedReadersInfo = new List<Dictionary<Type, ProcessedCollectionInfo>>();

        // Used to trap Ignorable Xml Validation Errors that occcur DURING Import
        private bool ignorableValidationErrors;

        #region Constructors

        public XmlImportProcessor(IWorkspace ws,
                                   SynchMode synchMode,
                                   SynchDeleteMode synchDeleteMode,
                                   ProgressEventHandler progressHandler,
                                   ErrorEventHandler errorHandler,
                                   XmlWriter errorWriter,
                                   BulkloadIdAssignmentMode idAssignmentMode,
                                   AdvancedImportOptions importOptions)
        {
            // ws is the only argument checked; a null ws throws ArgumentException with "ws" as its
            // message.
            if (ws == null)
            {
                throw new System.ArgumentException("ws");
            }
            this.ws = ws;
            this.importSyncMode = synchMode;
            this.synchDeleteMode = synchDeleteMode;
            this.progressHandler = progressHandler;
            this.errorHandler = errorHandler;
            this.errorWriter = errorWriter;
            this.idAssignmentMode = idAssignmentMode;
            this.importOptions = importOptions;

            // Status until StartImport first sets it.
            this.importStatus = "Import Not Stated.";
            this.importErrors = false;
            this.errorWriterInitialized = false;

            this.errorWriterInitialized = false;
        }
        #endregion
        /// <summary>
        /// Passed to TransactionReader.Read along with ImportTime.
        /// </summary>
        public bool ConvertImportTimeToMidnight
        {
            get { return convertImportTimeToMidnight; }
            set { convertImportTimeToMidnight = value; }
        }

        public DateTime ImportTime
        {
            get { return importTime; }
            set { importTime = value; }
        }

        /// <summary>
        /// Set only when validation reports errors and never reset by StartImport, so it can keep a
        /// value from an earlier run.
        /// </summary>
        public bool IgnorableValidationErrors
        {
            get { return ignorableValidationErrors; }
        }

        /// <summary>
        /// Writes the attribute only for a non-empty value, so a missing value leaves no attribute
        /// at all. Call it while a start tag is still open, before any content is written.
        /// </summary>
        public static void WriteItemValue(XmlWriter writer, string itemName, string strValue)
        {
            if (strValue != null && strValue.Length > 0)
            {
                writer.WriteAttributeString(itemName, strValue);
            }
        }

        /// <summary>
        /// Namespace of the TransactionReport element that OnError writes.
        /// </summary>
        public static string NameSpace
        {
            get { return "http://www.belnelia.com/namespace/belrelio/bulkload"; }
        }
        /// <summary>
        /// Keeps the array itself; StartImport closes each reader in it.
        /// </summary>
        public void InputXmlReaders(XmlTextReader[] readers)
        {
            inputXmlReaders = readers;
        }

        /// <summary>
        /// Labels by position: identification[i] names readers[i].
        /// </summary>
        public void InputSourceIdentification(string[] identification)
        {
            inputSourceIdentification = identification;
        }

        /// <summary>
        /// Writers by position, the same way as the identification array.
        /// </summary>
        public void ErrorWriters(XmlWriter[] errorWriters)
        {
            errorWritersArray = errorWriters;
        }

        /// <summary>
        /// StartImport clears this at its start, so a value set beforehand does not survive a run.
        /// </summary>
        public bool HasImportErrors
        {
            get
            {
                return importErrors;
            }
            set
            {
                importErrors = value;
            }
        }

        // OnProgress is fired when the Transaction Load is progressing
        void OnProgress(object sender, ProgressEventArgs args)
        {
            // OnProgress is handed to TransactionReader.Read, so the reader's progress reaches the
            // caller only when a handler was given.
            if (progressHandler != null)
            {
                progressHandler(sender, args);
            }
        }

        // OnError is fired if the Transaction Load has errors.
        void OnError(object sender, ImportProcessException ex, string sourceIdent)
        {
            // Falls back to the current reader's label when the event gives a null or empty one.
            // For example, while reader 1 runs with labels "a.xml" and "b.xml", a null label
            // becomes "b.xml".
            string sourceIdentification = string.IsNullOrEmpty(sourceIdent) ? currentSourceIdentification : sourceIdent;
            // We will log only if there is a log file associated with the exception
            if (errorWriter != null)
            {
                // The report element opens lazily, so a writer that never sees an error stays
                // empty.
                if (!errorWriterInitialized)
                {
                    errorWriter.WriteStartElement("TransactionReport", NameSpace);
                    WriteItemValue(errorWriter, "Transaction", transactionIdent);
                    errorWriterInitialized = true;
                }
                // Source is written as an attribute before the message text, because an attribute
                // cannot follow content.
                errorWriter.WriteStartElement("Error");
                WriteItemValue(errorWriter, "Source", ex.DefinitionSource);
                errorWriter.WriteString(ex.BaseMessage);
                errorWriter.WriteEndElement();
            }
            if (errorHandler != null)
            {
                errorHandler(sender, ex, sourceIdentification);
            }
            // Set even when there is neither a writer nor a handler, so any reported error stops
            // validation.
            importErrors = true;
        }
        
        /// <summary>
        /// Returns information about the processed items for each of the transaction readers.
        /// </summary>
        public List<Dictionary<Type, ProcessedCollectionInfo>> ProcessedReadersInfo
        {
            // Live list, cleared at the start of each StartImport; entry i holds the results of
            // reader i.
            get { return processedReadersInfo; }
        }

        /// <summary>
        /// Flattens the per-reader results into the changed items that pass the query. The running
        /// index is the reader position, which is why StartImport adds an empty entry for a failed
        /// reader: it keeps the labels in line. Each processed record gives its own ChangedItem, so
        /// an item processed twice appears twice.
        /// </summary>
        public IChangedItemsInformation ProcessedItems(IChangedItemQuery query)
        {
            int index = 0;
            List<IChangedItem> changedItems = new List<IChangedItem>();
            foreach (Dictionary<Type, ProcessedCollectionInfo> processedReader in processedReadersInfo)
            {
                BuildChangeItemList(index++, query, processedReader, changedItems);
            }
            return new ChangedItemsInformation(changedItems.ToArray());
        }

        /// <summary>
        /// Filters first by item type and then by each processed record; ProcessedItems maps each
        /// identifier to a list of records.
        /// </summary>
        private void BuildChangeItemList(int index, IChangedItemQuery query, Dictionary<Type, ProcessedCollectionInfo> processedReader, List<IChangedItem> changedItems)
        {
            foreach (KeyValuePair<Type, ProcessedCollectionInfo> itemPair in processedReader)
            {
                if (ItemTypeSelected(query, itemPair.Key))
                {
                    foreach(KeyValuePair<IIdentifier, List<ProcessedItemInfo>> infoList in itemPair.Value.ProcessedItems)
                    {
                        foreach (ProcessedItemInfo pii in infoList.Value)
                        {
                            if (ItemSelected(query, pii))
                            {
                                AddChangedItem(index, itemPair.Key, pii, changedItems);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks Item, falling back to BaseItem, and reports its VersionID when it is an
        /// ITimespanElement; otherwise the version is 0. Returns null when both are null.
        /// </summary>
        private IRepositoryItem GetVersionID(ProcessedItemInfo processedItemInfo, out int versionID)
        {
            int version = 0;
            IRepositoryItem item = processedItemInfo.Item;
            if (item == null)
            {
                item = processedItemInfo.BaseItem;
            }
            if (item != null)   // if the item is deleted then this item is null
            {
                if (item is ITimespanElement)
                {
                    version = ((ITimespanElement)item).VersionID;
                }
            }
            versionID = version;
            return item;
        }

        /// <summary>
        /// Records for which GetVersionID finds no item are skipped. Each accepted record becomes
        /// one ChangedItem holding one version with one time slice.
        /// </summary>
        private void AddChangedItem(int index, Type itemType, ProcessedItemInfo pii, List<IChangedItem> changedItems)
        {
            int versionID;
            IRepositoryItem item = GetVersionID(pii, out versionID);
            if(item != null)
            {
                string sourceIdentification = null;
                // A label array shorter than the number of readers gives a null label rather than
                // an error.
                if(inputSourceIdentification != null && inputSourceIdentification.Length > index)
                {
                    sourceIdentification = inputSourceIdentification[index];
                }

                // Create time slice info...
                ChangedItemTimeSliceDetails cD = new ChangedItemTimeSliceDetails(pii, sourceIdentification);
                // Create Version Information ...
                ChangedItemVersionInformation cV = new ChangedItemVersionInformation(versionID);
                cV.AddTimeSliceInformation(cD);

                // Create Change Item ...
                ChangedItem cI = new ChangedItem(itemType);
                cI.ID = item.ID;
                cI.Name = item.Name;
                cI.Guid = item.Guid;
                cI.AddVersionInformation(cV);
                changedItems.Add(cI);

            }
        }
        /// <summary>
        /// Passes pii.Item as it is, without the BaseItem fallback that GetVersionID uses.
        /// </summary>
        private bool ItemSelected(IChangedItemQuery query, ProcessedItemInfo pii)
        {
            return ChangedItemsInformationBuilder.ItemSelected(query, pii.Item);
        }

        private bool ItemTypeSelected(IChangedItemQuery query, Type type)
        {
            return ChangedItemsInformationBuilder.ItemTypeSelected(query, type);
        }

        // The StartImport Method Starts the processing of the import Xml Data Section.
        public void StartImport()
        {
            // True when any controller, or the reference controller behind a ControllerShell, has
            // ENI_IBM_SpecialFlag set. The value is passed to the validation listener.
            bool innerIBM = false;

            // Cleared first, so errors from an earlier run do not block validation.
            importErrors = false;
            try
            {
                // build the repository list that will be used by the transaction loader.
                ArrayList repositories = new ArrayList();
                // Components that are not IRepositoryController are skipped here and again during
                // validation.
                foreach (object obj in ws.ComponentNameList.Values)
                {
                    if (obj is IRepositoryController)
                    {
                        IRepositoryController controller = (IRepositoryController)obj;
                        // The repository comes from the controller as registered, before any shell
                        // is unwrapped; the unwrapping only serves the flag check.
                        IRepository rep = controller.GetRepository(null);
                        repositories.Add(rep);
                        if (controller is ControllerShell)
                        {
                            controller = ((ControllerShell)controller).ReferenceController;
                        }
                        // Every controller that reaches this cast must be, or wrap, a
                        // RepositoryControllerBase. Otherwise it throws InvalidCastException and
                        // StartImport ends through its outer finally.
                        if (((RepositoryControllerBase)controller).ENI_IBM_SpecialFlag == true)
                        {
                            innerIBM = true;
                        }
                    }
                }

                // start the import processing method.
                try
                {
                    importStatus = "Import Started.";
                    if (progressHandler != null)
                    {
                        ProgressEventArgs args = new ProgressEventArgs(ProgressEventType.Start, "Import", null, importStatus, false, false, null);
                        progressHandler(this, args);
                    }
                    int readerIndex = 0;
                    // Discards the results of an earlier run.
                    processedReadersInfo.Clear();
                    foreach (XmlReader xmlReader in inputXmlReaders)
                    {
                        try
                        {
                            // If the label array is shorter than the reader array, the remaining
                            // readers get no label.
                            if(inputSourceIdentification != null && readerIndex < inputSourceIdentification.Length)
                            {
                                currentSourceIdentification = inputSourceIdentification[readerIndex];
                            }
                            else
                            {
                                currentSourceIdentification = null;
                            }

                            // Before switching writers, the open report on the previous writer is
                            // ended and flushed; the writer itself is never closed. For example,
                            // with 3 readers and 2 writers, the third reader's errors reach only
                            // the handler. Without an array, one report stays open across all
                            // readers.
                            if (errorWritersArray != null)
                            {
                                if (errorWriterInitialized)
                                {
                                    errorWriterInitialized = false;
                                    errorWriter.WriteEndElement();
                                    errorWriter.Flush();
                                }
                                if(readerIndex < errorWritersArray.Length)
                                {
                                    errorWriter = errorWritersArray[readerIndex];
                                }
                                else
                                {
                                    errorWriter = null;
                                }
                            }
                            // sourceInfoLookup is shared by all readers, and validation later uses
                            // it to turn identifiers back into source text.
                            Dictionary<Type, ProcessedCollectionInfo> processedReader = TransactionReader.Read(xmlReader,
                                                                                                                repositories,
                                                                                                                sourceInfoLookup,
                                                                                                                convertImportTimeToMidnight,
                                                                                                                importTime,
                                                                                                                new ProgressEventHandler(OnProgress),
                                                                                                                new ErrorEventHandler(OnError),
                                                                                                                importSyncMode,
                                                                                                                synchDeleteMode,
                                                                                                                idAssignmentMode,
                                                                                                                importOptions );
                            processedReadersInfo.Add(processedReader);
                        }
                        catch (Exception ex)
                        {
                            // A failing reader is reported and the loop moves on, so one bad input
                            // does not stop the others.
                            string source = "";
                            if (xmlReader != null)
                            {
                                // Reads the Source attribute at the reader's current position;
                                // XmlReader.GetAttribute returns null when the attribute is
                                // absent.
                                source = xmlReader.GetAttribute("Source");
                            }
                            // Keeps the positions in processedReadersInfo in step with the readers.
                            processedReadersInfo.Add(new Dictionary<Type, ProcessedCollectionInfo>());
                            // A null label makes OnError use the failed reader's own label.
                            OnError(this, new ImportProcessException(source, ex), null);
                        }
                        readerIndex++;
                    }
                    importStatus = "All XML Files Processed.";
                    if (progressHandler != null)
                    {
                        ProgressEventArgs args = new ProgressEventArgs(ProgressEventType.Status, "Import", null, importStatus, false, false, null);
                        progressHandler(this, args);
                    }
                }
                finally
                {
                    // Runs even if reading threw, so every reader is closed once StartImport
                    // leaves this block.
                    foreach (XmlTextReader xmlReader in inputXmlReaders)
                    {
                        xmlReader.Close();
                    }
                }
                // Errors raised later, during validation, carry no reader label unless the event
                // gives one.
                currentSourceIdentification = null;

                // Validation runs only after a read with no errors.
                if (!importErrors)
                {
                    importStatus = "Validation Started.";
                    if (progressHandler != null)
                    {
                        ProgressEventArgs args = new ProgressEventArgs(ProgressEventType.Status, "Import - Validation", null, importStatus, false, false, null);
                        progressHandler(this, args);
                    }

                    IRepository repository = null;
                    // One error list collects the entries from every repository's validation.
                    ArrayList errList = new ArrayList();
                    // The repository whose validation added each entry of errList, by position.
                    List<IRepository> errRepositories = new List<IRepository>();

                    // Setup the IValidationEventListener
                    IValidationEventListener veListener = new XmlValidationEventListener(null, errList, 1000, innerIBM);

                    IDictionary components = ws.ComponentNameList;

                    bool validationErrors = false;
                    // Like the collection loop above, this loop skips components that are not
                    // IRepositoryController.
                    foreach (object controllerObject in components.Values)
                    {
                        // A component that is not a controller, or whose repository is not
                        // IValidatable, is skipped.
                        repository = controllerObject is IRepositoryController ? ((IRepositoryController)controllerObject).GetRepository(null) : null;
                        if (repository != null && repository is IValidatable)
                        {
                            try
                            {
                                importStatus = "Validating " + repository.GetType().ToString();
                                if (progressHandler != null)
                                {
                                    ProgressEventArgs args = new ProgressEventArgs(ProgressEventType.Status, "Import - Validation", null, importStatus, false, false, null);
                                    progressHandler(this, args);
                                }
                                // A false return marks validation errors. Entries in errList are
                                // reported only when some repository returns false here or throws
                                // ValidationException.
                                if (!((IValidatable)repository).Validate(null, veListener))
                                {
                                    // There was an exception processing this class.  
                                    validationErrors = true;
                                }
                            }
                            catch (ValidationException)
                            {
                                // Exception types other than ValidationException leave the loop
                                // and StartImport.
                                validationErrors = true;
                            }
                            // Pads errRepositories so that position i names the repository being
                            // validated when errList entry i appeared. For example, A adding 2
                            // entries and then B adding 1 gives A, A, B. This relies on the
                            // listener appending to errList.
                            while (errRepositories.Count < errList.Count)
                            {
                                errRepositories.Add(repository);
                            }
                        }
                    }
                    if (validationErrors)
                    {
                        // Send back Ignorable Exception condition ...
                        ignorableValidationErrors = ((XmlValidationEventListener)veListener).IgnorableExceptions;

                        // see if errors have issued ....
                        ValidationException ve = null;
                        int errIndex = 0;
                        foreach (Exception exception in errList)
                        {
                            // Advances for every entry, including skipped ones that are not
                            // ValidationException, so the positions stay aligned.
                            repository = errRepositories[errIndex++];
                            if (exception is ValidationException)
                            {
                                ve = (ValidationException)exception;

                                string ident;
                                if (ve.Identifier != null)
                                {
                                    // Get the Source of the Identifier ...
                                    ITypeQualifiedIdentifier vI = (ITypeQualifiedIdentifier)repository.IdentifierConverter.Convert(ve.Identifier, typeof(ITypeQualifiedIdentifier));
                                    // The identifier is converted with the repository that
                                    // produced the entry, then looked up in the table built during
                                    // reading; a missing key gives null from the Hashtable.
                                    ident = (string)sourceInfoLookup[vI];
                                }
                                else
                                {
                                    ident = "";
                                }
                                string message;
                                // With an inner exception the message reads, for example, "Bad
                                // value. -- InnerException: Not found".
                                if (ve.InnerException == null)
                                {
                                    message = ve.Message;
                                }
                                else
                                {
                                    message = string.Format("{0}. -- InnerException: {1}", ve.Message, ve.InnerException.Message);
                                }

                                // Reached only for entries that are also ValidationException. The
                                // limit entry is reported with the exception object itself and
                                // ends the loop, so later entries are not reported.
                                if (exception is ValidationErrorLimitException)
                                {
                                    OnError(this, new ImportValidationException(ve.Identifier, ident, exception), null);
                                    break;
                                }
                                else
                                {
                                    OnError(this, new ImportValidationException(ve.Identifier, ident, message), null);
                                }
                            }
                        }
                        // The return still runs the finally block, which ends the report and fires
                        // Complete.
                        importStatus = "Import Complete with Validation Errors.";
                        return;
                    }
                    importStatus = "Import Complete.";
                    return;
                }
                // Reached only when reading reported errors.
                importStatus = "Import Complete with Errors.";
            }
            finally
            {

                // Close the transaction log file if it is open ...
                if (errorWriterInitialized)
                {
                    // Ends the report on the current writer, which is the last reader's writer or
                    // the constructor's; validation errors are written there too. The writer is
                    // flushed, not closed.
                    errorWriterInitialized = false;
                    errorWriter.WriteEndElement();
                    errorWriter.Flush();
                }

                // Fire Complete Event Regardless ...
                if (progressHandler != null)
                {
                    // Fires on every exit, including exceptions, and carries the last status, for
                    // example "Validating ..." if validation threw.
                    ProgressEventArgs args = new ProgressEventArgs(ProgressEventType.Complete, "Import", null, importStatus, false, false, null);
                    progressHandler(this, args);
                }
            }
        }

        // The CancelImport method cancels the current import processing.
        public void CancelImport()
        { }

        /// <summary>
        /// Reflects the stage that the last StartImport reached.
        /// </summary>
        public string Status
        {
            get { return importStatus; }
        }

    }

}
