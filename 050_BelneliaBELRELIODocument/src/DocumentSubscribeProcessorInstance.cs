using System;
using System.Collections;
using System.Diagnostics;
using log4net;
using Belnelia.Enterprise;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Summary description for DocumentSubscribeProcessorInstance.
    /// </summary>
    public class DocumentSubscribeProcessorInstance : DocumentProcessorInstanceBase
    {
        /// <summary>
        /// A string literal is interned, so every instance of this class locks the same object and
        /// only one subscriber in the process runs the section at a time.
        /// </summary>
        string workOrderStatusTableLock = "workOrderStatusTableLock";
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(DocumentPublishProcessorInstance));

        public DocumentSubscribeProcessorInstance(IComponentServices componentServices, IProcessorDefinition processorDefinition)
            : base(componentServices, processorDefinition)
        {
            // Maps each incoming service definition ID to the service its acknowledgements are
            // submitted to.
            foreach (IProcessorServiceReference processorServRef in this.processorDef.ProcessorServiceReferences)
            {
                services.Add(processorServRef.ServiceDefinitionID, processorServRef.ServiceDefinition.SubscribeResponseServiceID);
            }
        }

        /// <summary>
        /// Handles constructing the proper input document for a processor
        ///    Handles formation of the combined wrapper document containing
        ///         1. Input (IDocument parameter) - the sender is not set
        ///         2. AcknowledgeMessage
        ///         3. Envelope
        ///         4. Constants
        ///    
        ///     calls DocumentProcessor's process input method returning calculated response documents when available,
        /// 
        /// </summary>
        protected override bool DoProcessing()
        {
            string methodFullName = System.Reflection.MethodBase.GetCurrentMethod().Name +
                (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int threadID = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, (string)null, methodFullName);
            // Start time for the 10-second cap on waiting for the submitter to go quiet.
            long submitSequentialTime = System.DateTime.Now.Ticks;

            IDocument[] documentsToProcess = null;

            // MinValue means no message has arrived since the last reset, so processing starts at
            // once.
            bool proceedWithProcessing = (DocumentCacheSubmitter.LastMessageReceivedTime == System.DateTime.MinValue);
            while (!proceedWithProcessing)
            {
                // Waits until no message has been received for 2.5 seconds, polling every half
                // second, and gives up waiting after 10 seconds regardless.
                TimeSpan canProcessTimeExceeded = new TimeSpan(DateTime.Now.Ticks - DocumentCacheSubmitter.LastMessageReceivedTime.Ticks);
                if (canProcessTimeExceeded.TotalSeconds > 2.5)
                {
                    // Resetting the shared timestamp lets the next call to DoProcessing skip the
                    // wait.
                    DocumentCacheSubmitter.LastMessageReceivedTime = DateTime.MinValue;
                    proceedWithProcessing = true;
                    LogHelper.Debug(diagnosticLog, null, methodFullName, "Allowed to process after waiting {0} seconds.", canProcessTimeExceeded.TotalSeconds);
                }
                else
                {
                    TimeSpan submitSequentialTimeExceeded = new TimeSpan(DateTime.Now.Ticks - submitSequentialTime);
                    if (submitSequentialTimeExceeded.TotalSeconds > 10) // no submits occured for 10 seconds so move on and process.
                    {
                        LogHelper.Debug(diagnosticLog, null,
                            methodFullName, "Proceeding with processing after waiting {0} seconds.",
                            submitSequentialTimeExceeded.TotalSeconds);
                        proceedWithProcessing = true;
                    }
                }
                if (!proceedWithProcessing)
                {   // process will wait 1/2 second and check again to see if wake up has occured, or 10 seconds since last submit
                    System.Threading.Thread.Sleep(500);
                }
            }

            if (proceedWithProcessing)
            {
                // used to prevent processing while waiting between document submissions.
                //  without process waiting, there is the potential to set the Workorder status back to Open and
                //  receive a work order detail after it had already been set to 'Closed'.
                lock (workOrderStatusTableLock)
                {
                    // clean up any work orders that have been closed or are currently being closed
                    submitter.CheckWorkOrderStatus();

                    // Work order status is checked before extracting, inside the same lock, so
                    // documents are not read against a status that is about to change.
                    documentsToProcess = extractor.ExtractDocuments(this.ProcessorDefinition.ID);
                    if (documentsToProcess.Length != 0)
                    {
                        IDbConnection connection = null;

                        // attempt to process the documents.
                        Hashtable responseHash = new Hashtable();
                        IProcessedDocumentResults results =
                            ((IDocumentSubscriber)(this.documentProcessor)).ProcessDocuments(
                                            documentsToProcess,
                                            responseHash);

                        // A processing exception from the processor is logged and rethrown, so no
                        // statuses are updated for this batch.
                        if (results.ProcessingException != null)
                        {
                            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error,  null, methodFullName, results.ProcessingException);
                        }
                        else if (results.ProcessingComplete  &&  results.DocumentResults != null)
                        {
                            // separate successfully and un-successfully processed documents
                            IProcessedDocumentResult[] mixedDocuments = results.DocumentResults;
                            System.Collections.ArrayList completedDocumentIDs = new System.Collections.ArrayList();
                            System.Collections.ArrayList waitingDocumentIDs = new System.Collections.ArrayList();
                            System.Collections.Hashtable documentIdentifiers = new System.Collections.Hashtable();
                            System.Collections.Hashtable documentIdentifierDependencies = new System.Collections.Hashtable();
                            // Completed documents are marked in one batch after the loop, errored
                            // documents immediately, and waiting documents after the identifier
                            // dependencies are recorded.
                            foreach (IProcessedDocumentResult procResult in mixedDocuments)
                            {
                                IDocument doc = procResult.Document;

                                // doc key's are different, so we should put in a give a message indicating that this document 
                                // should not have been processed.  marking it as unable to process.
                                if (doc != null)
                                {
                                    if (procResult.Processed)
                                    {
                                        if (procResult.CompleteWithNoErrors)
                                        {
                                            completedDocumentIDs.Add(doc.DocumentID);

                                            // record the family identifier keys and associated family identifier values
                                            if (procResult.IdentifiersCreated.Length > 0)
                                                documentIdentifiers.Add(doc.DocumentID, procResult.IdentifiersCreated);

                                            // log the good document result.
                                            if (connection == null)
                                            {
                                                // One connection is opened lazily for all result log
                                                // entries and is closed after the loop.
                                                connection = adoUtil.OpenDbConnection();
                                            }
                                            DocumentCacheSubmitter.LogDocumentProcesing(connection, adoUtil.ParameterNamePrefix,
                                                                                this.processorDef.ID, doc.ServiceDefinitionID, doc.DocumentID,
                                                                                ProcessingLogOperation.Processed, ProcessingLogSeverityLevel.Info, "Complete");
                                        }
                                        else
                                        {
                                            // set status to CompletedWithErrors so it won't be re-processed, but instead removed later
                                            int[] documents = { doc.DocumentID };
                                            // Documents that completed with errors are marked
                                            // right away so they are not extracted again.
                                            extractor.SetStatus(this.ProcessorDefinition.ID, documents, 
                                                DocumentProcessingState.CompletedWithErrors);

                                            // log the bad document result.
                                            if (connection == null)
                                            {
                                                connection = adoUtil.OpenDbConnection();
                                            }
                                            
                                            // amalgamate the messages to display (errors messages + validation errors messages).
                                            System.Text.StringBuilder message = new System.Text.StringBuilder();
                                            List<string> lines = new List<string>();

                                            // add the non-validation (standard) messages
                                            lines.AddRange(procResult.ErrorMessages);

                                            // add any validation messages
                                            if (procResult.ValidationErrors.Length > 0)
                                            {
                                                lines.Add(String.Format("Validation Errors:\n"));
                                                foreach (Exception e in procResult.ValidationErrors)
                                                {
                                                    if (e != null)
                                                        lines.Add(String.Format("{0}\n", e.Message));
                                                }
                                            }

                                            // add line delimeting for the message.
                                            if (lines.Count > 0)
                                            {
                                                foreach (string s in lines)
                                                {
                                                    message.AppendFormat("{0}\n", s);
                                                }
                                            }
                                            else
                                            {   // add message saying that the result document returned an error,
                                                // yet there wasn't any error messages to explain why.
                                                message.AppendFormat("Document processing completed with errors, yet no error messages were returned.");
                                            }

                                            DocumentCacheSubmitter.LogDocumentProcesing(connection, adoUtil.ParameterNamePrefix,
                                                                                this.processorDef.ID, doc.ServiceDefinitionID, doc.DocumentID,
                                                                                ProcessingLogOperation.Processed, ProcessingLogSeverityLevel.Error, message.ToString());
                                        }
                                    }
                                    else
                                    {   // set document status to indicate that it is waiting for more information
                                        // these Identifier messages are used to indicate what identifier key/value pairs
                                        // are presently missing that will allow us to process document result.
                                        responseHash.Remove(doc);   // remove this document as we are not going to be sending an acknowledge
                                        IIdentifier[] unresolvedIdentifiers = procResult.UnresolvedIdentifiers;
                                        // A document that is not processed and has no unresolved
                                        // identifiers is neither completed nor set to waiting, so
                                        // its status stays as extraction left it.
                                        if (unresolvedIdentifiers != null && unresolvedIdentifiers.Length > 0)
                                        {
                                            waitingDocumentIDs.Add(doc.DocumentID);
                                            documentIdentifierDependencies.Add(doc.DocumentID, unresolvedIdentifiers);
                                        }

                                        // An unprocessed document with error messages is marked
                                        // CompletedWithErrors, even if it was also added to the
                                        // waiting list above.
                                        if (!procResult.CompleteWithNoErrors)
                                        {
                                            string[] errorMessages = procResult.ErrorMessages;
                                            if (errorMessages != null && errorMessages.Length > 0)
                                            {
                                                // set status to CompletedWithErrors so it won't be re-processed, but instead removed later
                                                int[] documents = { doc.DocumentID };
                                                extractor.SetStatus(this.ProcessorDefinition.ID, documents, 
                                                    DocumentProcessingState.CompletedWithErrors);

                                                // build the error message string
                                                string errText = "";
                                                foreach (string msg in errorMessages)
                                                {
                                                    if (!String.IsNullOrEmpty(errText))
                                                        errText += " ";
                                                    errText += msg;
                                                }

                                                // log the error message
                                                LogHelper.Error(diagnosticLog, null, methodFullName,
                                                    "Failed to process document. DocKey=\"{0}\".  {1}",
                                                    doc.DocumentKey, errText);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    LogHelper.Error(diagnosticLog, null, methodFullName,
                                      "Document result contained an entry having a DocKey that does not match any that were submitted for processing.");

                                }

                            }

                            // The connection is closed here but not in a finally block, so an
                            // exception in the loop leaves it open.
                            if (connection != null)
                            {
                                connection.Close();
                            }

                            // update all success processed documents to complete.
                            if (completedDocumentIDs.Count > 0)
                            {
                                int[] documents = (int[])completedDocumentIDs.ToArray(typeof(int));
                                extractor.SetStatus(this.ProcessorDefinition.ID, documents, DocumentProcessingState.Completed);
                            }

                            // send the response documents from the SubscribeInstance 
                            //  They are being generated internally by the processor (parserXYZ) using
                            //  the Transaction's AcknowledgeBase objects.
                            //  The context of specific services and the generation of AcknowledgeBase's
                            //  that are inherited relevant to those services is the responsibility of the
                            //  individual processors.
                            // the functionality of the processor is independent of the specific
                            //  processes of any individual transactions.
                            Exception sendingResponseException = null;
                            try
                            {
                                // send response messages in responseHash.
                                foreach (DictionaryEntry documentKeyMessageKey in responseHash)
                                {
                                    // documentKeyMessageKey.Key is Application specific key into Application data structure
                                    // documentKeyMessageKey.Value is the acknowledgment of that document.
                                    AcknowledgeMessage ackMsg = (AcknowledgeMessage)documentKeyMessageKey.Value;
                                    if (ackMsg != null)
                                    {
                                        // get the message
                                        if (!String.IsNullOrEmpty(ackMsg.Message))
                                        {
                                            // get the document we are acknowledging
                                            IDocument docAckn = ackMsg.Document;
                                            // Acknowledgements go only to documents whose service
                                            // has a response service mapped in the constructor.
                                            if (docAckn != null && services.Contains(docAckn.ServiceDefinitionID))
                                            {
                                                int serviceDefinitionID = (int)services[docAckn.ServiceDefinitionID];
                                                // A response service ID of zero or less is logged
                                                // and skipped instead of being submitted.
                                                if (serviceDefinitionID > 0)
                                                {
                                                    submitter.SubmitDocument(serviceDefinitionID, ackMsg.Message);
                                                }
                                                else
                                                {
                                                    LogHelper.Warn(diagnosticLog, null, methodFullName,
                                                        "Invalid service definition ID \"{0}\" while trying to submit acknowledgements.", serviceDefinitionID);
                                                }
                                            }
                                            else
                                            {
                                                LogHelper.Warn(diagnosticLog, null, methodFullName,
                                                    "Encountered unexpected undefined (null) IDocument instance while trying to submit acknowledgements.");
                                            }
                                        }
                                        else
                                        {
                                            LogHelper.Warn(diagnosticLog, null, methodFullName,
                                                "Encountered unexpected undefined (null) acknowledge message while trying to submit acknowledgements.");
                                        }

                                    }
                                    else
                                    {
                                        LogHelper.Warn(diagnosticLog, null, methodFullName,
                                            "Encountered unexpected undefined (null) AcknowledgeMessage instance while trying to submit acknowledgements.");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The first failed submit ends the acknowledgement loop; the error
                                // is logged and identifier and waiting updates still run.
                                sendingResponseException = ex;
                            }

                            if (sendingResponseException != null)
                            {
                                LogHelper.Error(diagnosticLog, null, methodFullName, "Error while attempting to submit acknowledge message(s). {0}", sendingResponseException.Message);
                            }
                            // Submit all the Identifier messages.
                            extractor.UpdateIdentifierDependencies(documentIdentifiers, documentIdentifierDependencies);

                            // Update all waiting documents (those that failed due to missing attribute information).
                            if (waitingDocumentIDs.Count > 0)
                            {
                                int[] documents = (int[])waitingDocumentIDs.ToArray(typeof(int));
                                extractor.SetStatus(this.ProcessorDefinition.ID, documents, DocumentProcessingState.Waiting);
                            }
                        }
                        else
                        {
                            LogHelper.Error(diagnosticLog, null, methodFullName, "Processing failed due to the following error(s): {0}",
                                results.Errors);
                        }
                    }
                }
            }
            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, (string)null, methodFullName, threadID);
            // documentsToProcess is set only inside the locked block, which always runs since the
            // wait loop exits only when proceeding.
            return (documentsToProcess.Length != 0);
        }
    }
}
