/*
 * Runs one synchronization pass over SynchDocument XML. ImportXml parses the input into a
 * SynchDocumentDefinitionReader and opens a SynchDocumentContext with PreSynchronize. It then
 * applies documents, item definitions and document definitions, in that order, and commits the
 * unchanged cross-reference rows. PostSynchronize runs twice: first with false, then, after the
 * cross-reference status check, with the read-only flag; Complete then closes the context. When an
 * error writer is given, each document not left in the Complete state is written out as Identifier
 * elements along with its non-reference items. Every step calls Progress, which counts calls and
 * forwards the text to the optional RefreshUIDel callback.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using System;
    using System.Xml;
    using Belnelia.BELRELIO;
    using Belnelia.BELRELIO.Document;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise.Workspace;

    /// <summary>
    /// The primary class for working with the SynchDocument XML Format
    /// </summary>
    /// <remarks>
    /// Instance processor with a delegate to allow status updates to be displayed.
    /// </remarks>
    public class SynchDocumentProcessor
    {
        /// <summary>
        /// Last status text, set by the update steps and by ImportXml. It is read through Status
        /// and stays null until a step sets it.
        /// </summary>
        private string status;
        private bool pauseExecution;
        /// <summary>
        /// Expected number of Progress calls in the current phase. ImportXml sets it to 10 for the
        /// initial read, then to the number of documents and definitions plus two.
        /// </summary>
        private int max;
        /// <summary>
        /// Incremented by every Progress call and reset to zero at the start of each phase in
        /// ImportXml.
        /// </summary>
        private int current;
        /// <summary>
        /// Workspace handed to the definition reader and to document definition updates; the
        /// constructor does not check it for null.
        /// </summary>
        private IWorkspace ws;

        /// <summary>
        /// Optional callback; when it is null, Progress only counts.
        /// </summary>
        private RefreshUIDel refreshUIDel;

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchDocumentProcessor"/> class.
        /// </summary>
        /// <param name="ws">The workspace.</param>
        /// <param name="refreshUIDel">Status Refresh Method Delegate.</param>
        public SynchDocumentProcessor(IWorkspace ws, RefreshUIDel refreshUIDel)
        {
            this.ws = ws;
            this.refreshUIDel = refreshUIDel;
        }

        /// <summary>
        /// Returns "Complete" once ImportXml reaches its end; before that, the text from the most
        /// recent step.
        /// </summary>
        public string Status
        {
            get { return status; }
        }

        /// <summary>
        /// Write-only flag; Progress sets it when the callback returns false.
        /// </summary>
        public bool PauseExecution
        {
            set 
            {
                pauseExecution = value;
            }
        }
        /// <summary>
        /// Shortcut that asks the callback to log the message.
        /// </summary>
        private void Progress(string status)
        {
            Progress(status, true);
        }

        /// <summary>
        /// The counter advances even when there is no callback. A false return from the callback
        /// sets PauseExecution; a true return leaves it unchanged.
        /// </summary>
        private void Progress(string status, bool log)
        {
            current++;
            if (refreshUIDel != null)
            {
                if (!refreshUIDel(status, log))
                {
                    PauseExecution = true;
                }
            }
        }

        /// <summary>
        /// Imports the XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="errorWriter">The error writer.</param>
        public void ImportXml(XmlReader reader, XmlWriter errorWriter)
        {
            // This first phase covers only the initial read.
            current = 0;
            max = 10;

            // Parses the whole input against the workspace before anything is changed.
            SynchDocumentDefinitionReader dReader = new SynchDocumentDefinitionReader();
            dReader.Read(reader, ws);
            Progress("Initial Read Complete");

            // Restarts counting for the update phase.
            current = 0;
            // NameAndStatusOnly from the reader drives both the context mode and the read-only
            // decision below.
            bool IBM_Flag = dReader.NameAndStatusOnly;
            // One Progress call per document and per definition, plus two. For example, 3
            // documents, 2 item definitions and 1 document definition give max = 3 + 2 + 1 + 2 =
            // 8.
            max = dReader.Documents.Count + dReader.UpdateItemDefinitions.Count + dReader.UpdateDocumentDefinitions.Count + 2;

            // Read-only only when NameAndStatusOnly is set and both definition lists are empty.
            // For example, NameAndStatusOnly with one item definition leaves it false.
            bool readOnlyFlag = false;
            if (IBM_Flag == true && dReader.UpdateItemDefinitions.Count== 0 && dReader.UpdateDocumentDefinitions.Count== 0)
            {
                readOnlyFlag = true;
            }

            SynchDocumentContext context = new SynchDocumentContext();
            // The mode is set before PreSynchronize so that PreSynchronize already sees it.
            context.NameAndStatusOnly = IBM_Flag;
            context.PreSynchronize(dReader.Documents, ws);

            Progress("PreSynchronize Complete");

            // Documents are handled first, so item and document definitions are applied after
            // every document has been performed or synchronized.
            foreach (SynchDocument document in dReader.Documents)
            {
                bool suppress = PerformDocumentUpdates(document, context);
                Progress("Performed Document Updates For: " + document.Target);
            }

            // Item definitions share the same context, so items recorded as new or referenced here
            // reach the commit and post-synchronize steps.
            foreach (SynchDocumentItemDefinition itemDef in dReader.UpdateItemDefinitions)
            {
                bool suppress = !PerformDefinitionUpdate(itemDef, context);
                Progress("Performed Definition Update For: " + itemDef.Target + " [" + itemDef.Name + "]");
            }

            // Document definitions are applied through the workspace field rather than the
            // context.
            foreach (SynchDocumentDocumentDefinition documentDef in dReader.UpdateDocumentDefinitions)
            {
                bool suppress = !PerformDocumentUpdate(documentDef);
                Progress("Performed Document Update For: " + documentDef.Name);
            }

            // Runs after all three update loops, so it sees every change they made.
            CommitUnchangedDocumentRows(context);

            Progress("New Values Processed");
            // The first pass always runs with false. The status check then runs on its results
            // before the second pass applies readOnlyFlag.
            context.PostSynchronize(false);

            Progress("Identifying Changes for PostSynchronize");
            bool refreshUI = verifyAndUpdateXrefStatus(context);
            context.PostSynchronize(readOnlyFlag);
            Progress("PostSynchronize Complete");

            // Called only after both post-synchronize passes.
            context.Complete();
            Progress("Synchronize Complete");

            // Without an error writer no Identifier output is produced, and the status texts stay
            // on the definitions.
            if (errorWriter != null)
            {
                foreach (SynchDocument document in dReader.Documents)
                {
                    // Any state other than Complete is reported, including CompleteWithErrors,
                    // Failed, InProcess and InitialState.
                    if(document.DocumentInstance.State != SynchDocumentInstanceStateEnum.Complete)
                    {
                        UpdateIdentity(errorWriter, "SynchDocument", document.Name, document.Status, refreshUI);
                        foreach (SynchDocumentItemDefinition itemDef in document.NewItems)
                        {
                            // Items whose Option is "Reference" are left out; the new, modified
                            // and deleted lists are all treated this way.
                            if (itemDef.Option != "Reference")
                            {
                                UpdateIdentity(errorWriter, itemDef.Target, itemDef.Name, itemDef.Status, refreshUI);
                            }
                        }
                        foreach (SynchDocumentItemDefinition itemDef in document.ModifiedItems)
                        {
                            if (itemDef.Option != "Reference")
                            {
                                UpdateIdentity(errorWriter, itemDef.Target, itemDef.Name, itemDef.Status, refreshUI);
                            }
                        }
                        foreach (SynchDocumentItemDefinition itemDef in document.DeletedItems)
                        {
                            if (itemDef.Option != "Reference")
                            {
                                UpdateIdentity(errorWriter, itemDef.Target, itemDef.Name, itemDef.Status, refreshUI);
                            }
                        }
                    }
                }
            }

            // Set after the report, so Status reads "Complete" only when the whole pass returned
            // normally.
            status = "Complete";
            Progress("Update Process Complete");
        }

        /// <summary>
        /// Writes one Identifier element with Source, Name and Status children. A null status
        /// throws NullReferenceException at ToString.
        /// </summary>
        private void UpdateIdentity(XmlWriter identifierWriter, string targetType, string targetItem, object status, bool UIReferesh)
        {
            identifierWriter.WriteStartElement("Identifier");
            identifierWriter.WriteElementString("Source", targetType);
            identifierWriter.WriteElementString("Name", targetItem);
            identifierWriter.WriteElementString("Status", status.ToString());
            identifierWriter.WriteEndElement();
        }

        /// <summary>
        /// Applies a document's own content and then its cross references, setting status along the
        /// way. Returns true only when the document has a definition whose UpdateXRef is set and
        /// that cross-reference update ran.
        /// </summary>
        private bool PerformDocumentUpdates(SynchDocument document, SynchDocumentContext context)
        {
            bool UIrefresh = false;

            // Documents without Update are synchronized with the context instead of being
            // performed.
            if (document.Update)
            {
                status = string.Format("{0} Updated", document.Target);

                // Item Must Exists to Load Document.
                document.Perform(context, context.Workspace);
            }
            else
            {
                context.SynchronizeDocument(document);
                status = string.Format("{0} Unchanged - Document", document.Target);
            }

            // With UpdateXRef and no definition, the cross references are updated but the result
            // stays false. With a definition, they are updated only when the definition also has
            // UpdateXRef.
            if (document.UpdateXRef)
            {

                if (document.DocumentDefinition == null)
                {
                    // Item Must Exists to Load Document.
                    document.UpdateDocumentXref(context.Workspace);
                }
                else
                {
                    if (document.DocumentDefinition.UpdateXRef)
                    {
                        // Item Must Exists to Load Document.
                        document.UpdateDocumentXref(context.Workspace);
                        UIrefresh = true;
                    }
                }

                // Set in both UpdateXRef branches, even when the definition skipped the update.
                status = string.Format("{0} Updated - XREF", document.Target);
            }
            else
            {
                // CreateXrefs updates cross references even without UpdateXRef; status then keeps
                // the text from the first block.
                if (document.CreateXrefs)
                {
                    document.UpdateDocumentXref(context.Workspace);
                }
                else
                {
                    status = string.Format("{0} Unchanged - XREF", document.Target);
                }
            }

            return UIrefresh;
        }

        /// <summary>
        /// Classifies an item definition and acts on it, returning true only when the item was
        /// deleted or performed. The checks run in order and the first match wins: item not found,
        /// reference, new output item, Delete operation, no Update flag, then a full update.
        /// Because reference and new items return early, the delete and update branches only see
        /// existing items that are neither references nor new.
        /// </summary>
        private bool PerformDefinitionUpdate(SynchDocumentItemDefinition itemDef, SynchDocumentContext context)
        {
            IRepositoryItem item = context.GetItem(itemDef);
            // No item found: the definition is recorded as the source of a new item, and its
            // status is labeled by its Option.
            if (item == null)
            {
                context.SetNewItemSourceForItem(null, itemDef.Target, itemDef.Name, itemDef.VersionTime, itemDef.Document, itemDef.Option, itemDef.Operation);
                context.SetActionOnNewItems(itemDef.ItemType, itemDef.Name, itemDef);
                if (itemDef.Option == "Reference")
                {
                    itemDef.Status = context.Translation.LookupString("SynchDocument.NewReferenceItem", "NEW REFERENCE - {0}");
                }
                else
                {
                    itemDef.Status = context.Translation.LookupString("SynchDocument.NewOutputItem", "NEW OUTPUT ITEM - {0}");
                }
                return false;
            }
            // A reference listed as deleted gets an action set on it; any other reference is added
            // to the document. References are never updated here.
            if (itemDef.IsReference)
            {
                if (context.IsDeletedItem(itemDef))
                {
                    context.SetItemActionType(item, itemDef);
                    context.SetActionOnNewItems(itemDef.ItemType, itemDef.Name, itemDef);
                }
                else
                { 
                    context.AddItemToDocument(item, itemDef);
                }
                itemDef.Status = context.Translation.LookupString("SynchDocument.ReferenceItem", "REFERENCE - {0}");
                return false;
            }
            else
            {
                if (context.IsNewItem(itemDef))
                {
                    context.SetOutputSource(item, itemDef);
                    context.SetActionOnNewItems(itemDef.ItemType, itemDef.Name, itemDef);
                    itemDef.Status = context.Translation.LookupString("SynchDocument.NewOutputItem", "NEW OUTPUT ITEM - {0}") ;
                    return false;
                }
            }
            // Operation is compared with the exact, case-sensitive text "Delete".
            if (itemDef.Operation == "Delete")
            {
                DeleteItem(item, itemDef, context);
                itemDef.Status = context.Translation.LookupString("SynchDocument.DeleteItem", "DELETE - {0}");
                return true;
            }
            if (!itemDef.Update)
            {
                // This text is built directly and not looked up in the translation table, unlike
                // the other statuses.
                itemDef.Status = "UNCHANGED - " + itemDef.Target;
                return false;
            }
            // The output source is recorded after Perform, so it refers to the updated item.
            itemDef.Perform(context, context.Workspace);
            context.SetOutputSource(item, itemDef);           
            itemDef.Status = context.Translation.LookupString("SynchDocument.UpdateItem", "UPDATED - {0}");
            return true;
        }

        /// <summary>
        /// Applies a document definition through the workspace when its Update flag is set. Returns
        /// whether it did, and writes the outcome to status.
        /// </summary>
        private bool PerformDocumentUpdate(SynchDocumentDocumentDefinition documentDef)
        {
            if (!documentDef.Update)
            {
                status = "UNCHANGED - " + documentDef.Name;
                return false;
            }
            documentDef.Perform(ws);
            status = "UPDATED - " + documentDef.Name;
            return true;
        }

        /// <summary>
        /// Removes the item through its owning repository, passing null as the first argument.
        /// </summary>
        private void DeleteItem(IRepositoryItem item, SynchDocumentItemDefinition itemDef, SynchDocumentContext context)
        {
            item.Owner.Delete(null, item);
        }

        /// <summary>
        /// Delegates to the context's commit of unchanged cross references.
        /// </summary>
        private void CommitUnchangedDocumentRows(SynchDocumentContext context)
        {
            context.CommitUnchangedDocumentXRef();
        }

        /// <summary>
        /// Returns the context's result, which ImportXml passes on to UpdateIdentity.
        /// </summary>
        private bool verifyAndUpdateXrefStatus(SynchDocumentContext context)
        {
            bool UIrefresh = context.verifyAndUpdateXrefStatus();
            return UIrefresh;
        }
    }
}
