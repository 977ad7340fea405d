/*
 * Runs a publishing processor. The constructor indexes the definition's services by name. Each
 * DoProcessing pass asks the processor for generated documents and matches each one by schema
 * namespace against enabled services that name an adapter service. It transforms each match or
 * uses it as is, and keeps results over 100 characters as new cache documents. It logs them as
 * created and, when the processor returned a token, persists them in a transaction and
 * acknowledges. Passes repeat until the processor returns no documents.
 */
using System;
using log4net;
using System.Collections;
using System.Data;
using Belnelia.Enterprise;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentPublishProcessorInstance.
	/// </summary>
	public class DocumentPublishProcessorInstance : DocumentProcessorInstanceBase
	{
        public System.Collections.ArrayList ProcessedDocumentIds = new System.Collections.ArrayList();
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(DocumentPublishProcessorInstance));

		public DocumentPublishProcessorInstance(IComponentServices componentServices, IProcessorDefinition processorDefinition)
			: base(componentServices, processorDefinition)
		{
			string methodFullName = System.Reflection.MethodBase.GetCurrentMethod().Name + 
				(System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int threadID = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName);

			// Keys are service names; a duplicate name makes Hashtable.Add throw
			// ArgumentException.
			foreach (IServiceDefinition serviceDef in ProcessorDefinition.ServiceDefinitions)
			{
				services.Add(serviceDef.Name, serviceDef);
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName, threadID);
        }

        protected override bool DoProcessing()
        {
			string methodFullName = System.Reflection.MethodBase.GetCurrentMethod().Name + 
				(System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int threadID = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName);
            string doc;
            bool generatedDocBadDocument;
            IDocument doc2;
			
            System.Collections.ArrayList processedDocIds = new System.Collections.ArrayList();
			ArrayList validatedCombinedDocs = new ArrayList();
			ArrayList badDocumentKeys = new ArrayList();
			
			bool processed = true;
			bool anyDocsProcessed = false;
			// With no service definitions the generator is never called and the method returns
			// false.
			if (services != null  &&  services.Count > 0)  // no services, no processing.
			{
                // The lists are cleared on each pass, so whether any pass produced documents is
                // tracked separately for the final return.
                do
                {
					// (re)initialize the document keys.
					processedDocIds.Clear();
					validatedCombinedDocs.Clear();
					badDocumentKeys.Clear();

					// documentProcessor must implement IDocumentPublisher, or this cast throws.
					IGeneratedDocumentsInfo generatedDocuments = ((IDocumentPublisher)documentProcessor).GenerateDocuments();
                    IGeneratedDocument[] documents = generatedDocuments.GeneratedDocuments;
                    if (documents != null && documents.Length > 0)
                    {
                        foreach (IGeneratedDocument defaultDoc in documents)
                        {
							// reset document generartion error flag
							generatedDocBadDocument = false;
                            // Cleared for each generated document, so only that document's results
                            // can reach processedDocIds below.
                            validatedCombinedDocs.Clear();
                            doc2 = null;

                            //Check for empty document
							if (defaultDoc.SchemaNamespace != null && defaultDoc.SchemaNamespace.Length > 0)
							{
								if (defaultDoc.Document != null && defaultDoc.Document.Trim().Length > 0)
								{
									// One generated document can produce several cache documents,
									// one for each enabled service whose namespace matches.
									foreach (IServiceDefinition serviceDef in services.Values)
									{
										if (serviceDef.Enabled && serviceDef.AdapterServiceName != null && serviceDef.AdapterServiceName.Length > 0)
										{
											if (serviceDef.SchemaNamespace == defaultDoc.SchemaNamespace)
											{
												// schema namespace matches, so process this generated document template
												IProcessorServiceReference processorServiceReference = this.ProcessorDefinition.GetProcessorServiceReference(serviceDef.ID);
												// A null reference means this processor has no link
												// to the matching service, so the document is only
												// logged as unpublished.
												if (processorServiceReference != null)
												{
													try
													{
														// transform document adding envelopes and constants
														//    user output transformations into envelope and guid constants
														if ((processorServiceReference.OutputXslt != null  &&  processorServiceReference.OutputXslt.Length > 0)
															||
															(processorServiceReference.OutputTransformAssemblyName != null  &&  processorServiceReference.OutputTransformAssemblyName.Length > 0))
														{
															doc = processorServiceReference.TransformDocument(false, DocumentTransform.GenerateCombinedDocument(ProcessorDefinition.Name, defaultDoc.Document));
														}
														else
														{   // use only env and const's
															doc = defaultDoc.Document;
														}
														// Trimmed length must exceed 100: a 100-character
														// result is dropped without any log or bad-key
														// entry, while a 101-character result is kept.
														if (doc != null && doc.Trim().Length > 100)
														{
															// don't send documents less than 100 characters.  This document probably does not have any data.
															validatedCombinedDocs.Add(new Document(doc, submitter.GetNextDocID(), serviceDef.ID,
																false));
														}
													}
													catch (System.Exception)
													{
														// A Document built from the untransformed text, with
														// IDs 1 and 1, supplies the key to record; it is
														// built once per generated document, so a second
														// failing service adds that object's key again.
														generatedDocBadDocument = true;
														if (doc2 == null)
															doc2 = new Document(defaultDoc.Document, 1, 1, false);
														badDocumentKeys.Add(doc2.DocumentKey);
														LogHelper.Error(diagnosticLog, null, methodFullName, "Caught exception while transforming document. DocumentKey: '{0}' Namespace: '{1}'", doc2.DocumentKey, defaultDoc.SchemaNamespace);
													}
												}
												else
												{   // unable to find a service that matches the schema namespace of the 'publishedTo' document.
													LogHelper.Error(diagnosticLog, null, methodFullName, "Could not publish document with namespace \"{0}\".  No matching publish service was found.", defaultDoc.SchemaNamespace);
												}
											}
										}
									}
								}
								else
								{   // there was a problem with the generated document template.  It was empty string.  Notify and continue processing.
									LogHelper.Info(diagnosticLog, null, methodFullName, "A document generated by processor \"{0}\" returned an empty document causing it to be skipped for publishing.",
										this.ProcessorDefinition.Name);
								}
							}
							else
							{   // there was a problem with the generated document template.  It had an null schema namespace.  Notify and continue processing.
								LogHelper.Warn(diagnosticLog, null, methodFullName, "A document generated by processor \"{0}\" had an empty SchemaNamespace causing it to be skipped for publishing.",
									this.ProcessorDefinition.Name);
							}

							// Results are kept per generated document on an all-or-nothing basis:
							// one failed transform discards every result for that document, even
							// those from services that succeeded.
							if (!generatedDocBadDocument)
							{
								processedDocIds.AddRange(validatedCombinedDocs);
							}
                        }
                    }
                    else
                    {
						// there isn't anything that needs to be done so stop processing this loop
						processed = false;
                    }

                    // Created entries are logged before persistence, each through its own
                    // connection.
                    foreach (IDocument document in processedDocIds)
                        LogDocumentProcesing(this.ProcessorDefinition.ID, document, ProcessingLogOperation.Created, null);
                    // Tracked apart from processedDocIds because that list is cleared at the start
                    // of the next pass.
                    if (processedDocIds.Count > 0)
                        anyDocsProcessed = true;

                    //
                    // if the documentProcessor has a publisherToken notify it that documents has been generated.
                    //
                    if (generatedDocuments.PublisherToken != null)
                    {
                        // Without a publisher token, nothing from this pass is persisted or
                        // acknowledged here.
                        AbortableProcessDbOperationsWithResults del = this.SubmitDocuments;
						TransactedConnection tc = new TransactedConnection();
                        // The order must match what SubmitDocuments unpacks: the document list,
                        // then the token, then the bad keys as a string array.
                        object[] delArgs = new object[3];
                        delArgs[0] = processedDocIds;
                        delArgs[1] = generatedDocuments.PublisherToken;
                        delArgs[2] = (string[])badDocumentKeys.ToArray(typeof(string));

                        // SubmitDocuments receives the connection and the abort flag through this
                        // call.
                        tc.AbortableTransactedOperationWithResults(this.adoUtil, del, delArgs);
                    }
                }
                while (processed);
			}
            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName, threadID);

            // This is true if any pass produced documents.
            return anyDocsProcessed;
        }
        
		/// <summary>
		/// Persists the documents in order and stops at the first one the submitter refuses. It
		/// then sets abortTransaction and skips the acknowledgement, so the processor is told only
		/// after every document was stored. It always returns null.
		/// </summary>
		private object SubmitDocuments(IDbConnection connection, ref bool abortTransaction, object[] args)
		{
			string methodFullName = System.Reflection.MethodBase.GetCurrentMethod().Name + 
				(System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int threadID = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName);
			bool bError = false;

			System.Collections.ArrayList docs = (System.Collections.ArrayList)args[0];
			object generatorToken = args[1];
			string [] badDocumentKeys = (string[])args[2];

            foreach (IDocument processedDoc in docs)
            {
                if (!submitter.PersistDocument(connection, processedDoc))
                {
                    bError = true;
                    abortTransaction = true;
                    break;
                }
			}

			if (!bError)
			{
				((IDocumentPublisher)documentProcessor).DocumentGenerationAcknowledge(generatorToken, badDocumentKeys);
			}
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName, threadID);
			return null;
		}

		/// <summary>
		/// Shuts down the cache submitter obtained in the base constructor, when one exists.
		/// </summary>
		public override void Shutdown()
		{
			string methodFullName = System.Reflection.MethodBase.GetCurrentMethod().Name + 
				(System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int threadID = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName);
			if (submitter != null)
				submitter.Shutdown();
			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, methodFullName, threadID);
		}

	}
}
