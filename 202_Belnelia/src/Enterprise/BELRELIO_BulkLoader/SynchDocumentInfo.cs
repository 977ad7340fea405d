/*
 * Tracks one synch document's item definitions, grouped into SynchItemDefinitionContext objects by
 * identifier. It drives their pending processing and decides when the repository is updated.
 * ProcessPendingDefinitions processes contexts in insertion order and reduces their states to one
 * result. On Complete it updates repositories at once or, for a batched document, leaves that to
 * UpdateRepoWithDocumentItems. The repository recorded from those updates is added to the caller's
 * dirty list under its type. The reporting methods collect errors, created identifiers and other
 * results from every context into lists the caller supplies.
 */
using System;
using System.Collections;

using log4net;
using log4net.Core;

using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// Summary description for SynchDocumentInfo.
    /// </summary>
    public class SynchDocumentInfo
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SynchDocumentInfo));

        private readonly SynchDocumentInstance synchDocumentInstance;
        private readonly ISynchDocumentContext synchDocumentContext;
        private readonly string synchItemTypeName;
        private readonly bool validationRequired;
        /// <summary>
        /// Holds the enum's default until ProcessPendingDefinitions first sets it.
        /// UpdateRepoWithDocumentItems acts only when this is Complete.
        /// </summary>
        private SynchDocumentInstanceStateEnum processingState;
        /// <summary>
        /// Records the first non-null repository returned by a context update. When set,
        /// UpdateRepoWithDocumentItems does not update the contexts again.
        /// </summary>
        private IRepository updatedRepository = null;

        private BpdHeaderInfo bpdHeaderInfo = new BpdHeaderInfo();
        private SynchPropertiesInfo synchPropertiesInfo = new SynchPropertiesInfo();
        /// <summary>
        /// The Hashtable finds a context by identifier, while the list keeps creation order, which
        /// every processing and reporting loop follows.
        /// </summary>
        private Hashtable synchItemContexts = new Hashtable();
        private ArrayList synchItemContextList = new ArrayList();

        public SynchDocumentInfo(ISynchDocumentContext synchDocumentContext, SynchDocumentInstance synchDocumentInstance,
            string synchItemTypeName, bool validationRequired)
        {
            this.synchDocumentContext = synchDocumentContext;
            this.synchDocumentInstance = synchDocumentInstance;
            this.synchItemTypeName = synchItemTypeName;
            this.validationRequired = validationRequired;

            // synchDocumentInstance must not be null, because its DocumentKey is read here.
            LogHelper.Debug(logger, "SynchDocumentInfo", "Constructor", "Document '{0}': New SynchDocumentInfo created.",this.synchDocumentInstance.DocumentKey);
        }

        public SynchDocumentInstance SynchDocumentInstance
        {
            get { return synchDocumentInstance; }
        }

        public ISynchDocumentContext SynchDocumentContext
        {
            get { return synchDocumentContext; }
        }

        public string DocumentKey
        {
            get { return synchDocumentInstance.DocumentKey; }
        }

        public string SynchItemTypeName
        {
            get { return synchItemTypeName; }
        }

        public bool ValidationRequired
        {
            get
            {
                // The document's LogChangesAsApproved can only turn validation on. For example, a
                // constructor flag of false with LogChangesAsApproved true gives true, and a flag
                // of true gives true regardless.
                bool validationRequired = this.validationRequired;
                if (!validationRequired && synchDocumentInstance != null && synchDocumentInstance.Document != null)
                {
                    validationRequired = synchDocumentInstance.Document.LogChangesAsApproved;
                }
                return validationRequired;
            }
        }

        public BpdHeaderInfo BpdHeaderInfo
        {
            get { return bpdHeaderInfo; }
        }

        public SynchPropertiesInfo SynchPropertiesInfo
        {
            get { return synchPropertiesInfo; }
        }

        public SynchDocumentInstanceStateEnum ProcessingState
        {
            get { return processingState; }
        }

        /// <summary>
        /// Sums the pending counts of all contexts, giving zero when none exist.
        /// </summary>
        public int PendingDefinitions()
        {
            int pending = 0;
            foreach (SynchItemDefinitionContext sic in synchItemContexts.Values)
            {
                pending += sic.PendingDefinitions();
            }
            return pending;
        }

        #region Create SynchItemDefinition

        /// <summary>
        /// Create a SynchItemDefinition of the specified item definition name.
        /// </summary>
        /// <param name="itemDefinitionName">The item definition name.</param>
        /// <returns>A new SynchItemDefinition.</returns>
        public SynchItemDefinition CreateSynchItemDefinition(string itemDefinitionName)
        {
            return new SynchItemDefinition(synchDocumentContext, itemDefinitionName);
        }

        /// <summary>
        /// Adds a SynchItemDefinition to the associated SynchItemDefinitionContext
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="synchItemDefinition"></param>
        public void AddSynchItemDefinition(IIdentifier identifier, SynchItemDefinition synchItemDefinition)
        {
            // The Hashtable indexer returns null for a missing key, which creates the context on
            // first use. Grouping depends on how IIdentifier compares equal.
            SynchItemDefinitionContext sic = (SynchItemDefinitionContext)synchItemContexts[identifier];
            if (sic == null)
            {
                sic = new SynchItemDefinitionContext(this, identifier, synchItemTypeName);
                synchItemContexts.Add(identifier, sic);
                synchItemContextList.Add(sic);
            }
            sic.AddSynchItemDefinition(synchItemDefinition);
        }
        #endregion

        public SynchDocumentInstanceStateEnum ProcessPendingDefinitions()
        {
            // The state stays InProcess unless the repository update below finishes, or a batched
            // document completes and leaves its repository update for later.
            processingState = SynchDocumentInstanceStateEnum.InProcess;
            SynchDocumentInstanceStateEnum stateResult = SynchDocumentInstanceStateEnum.Complete;
            SynchDocumentInstanceStateEnum resultOfStates = SynchDocumentInstanceStateEnum.Complete;
            // With no contexts, the result stays Complete and the repository step below runs over
            // nothing.
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                stateResult = synchItemDefinitionContext.ProcessPendingDefinitions();
                // The first CompleteWithErrors ends the loop, so later contexts are not processed
                // on this call.
                if (stateResult == SynchDocumentInstanceStateEnum.CompleteWithErrors)
                {
                    resultOfStates = stateResult;
                    // No point in wasting any more time if we already have an error.
                    break;
                }
                else if (stateResult != SynchDocumentInstanceStateEnum.Complete)
                {
                    // InProgress.
                    if (resultOfStates == SynchDocumentInstanceStateEnum.Complete) resultOfStates = stateResult;
                }
            }
            // After we have processed all the definitions we can update the repository with the documents we created.
            if (resultOfStates == SynchDocumentInstanceStateEnum.Complete)
            {
                // A batched document (BatchID above zero) returns Complete without touching the
                // repository. processingState is set to Complete, so UpdateRepoWithDocumentItems
                // updates the repository later.
                if (synchDocumentInstance.BatchID > 0)
                {
                    processingState = SynchDocumentInstanceStateEnum.Complete;
                    LogHelper.Debug(logger, "SynchDocumentInfo", "ProcessPendingDefinitions",
                        "Batched Document '{0}: 'Complete'. Processed '{1}' SynchItemDefinitionContext. Repository update will be processed later.", DocumentKey, synchItemContexts.Count);
                    // do an early return in order to skip the updateRepoWithDocmentItems call
                    return resultOfStates;
                }
                // The local variable shadows the field. The field is set only while still null, so
                // it records the first non-null repository, yet every context is still updated.
                IRepository updatedRepository = null;
                foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
                {
                    updatedRepository = synchItemDefinitionContext.UpdateRepoWithDocumentItems();
                    if (this.updatedRepository == null) this.updatedRepository = updatedRepository;
                }
                LogHelper.Debug(logger, "SynchDocumentInfo", "ProcessPendingDefinitions",
                    "Document '{0}': 'Complete'. Processed '{1}': SynchItemDefinitionContext. Repository updated", DocumentKey, synchItemContexts.Count);
                processingState = SynchDocumentInstanceStateEnum.Complete;
            }
            else
            {
                LogHelper.Debug(logger, "SynchDocumentInfo", "ProcessPendingDefinitions",
                    "Document '{0}': '{1}'. Processed '{2}' SynchItemDefinitionContext.", DocumentKey, resultOfStates, synchItemContexts.Count);
            }
            return resultOfStates;
        }

        /// <summary>
        /// Updates the repository only when processing has finished as Complete. If no repository
        /// was recorded earlier, the contexts are updated now and the first repository returned is
        /// used and recorded.
        /// </summary>
        public void UpdateRepoWithDocumentItems(Hashtable dirtyRepoList)
        {
            // In any other state, nothing is updated and only a debug line is written.
            if (processingState == SynchDocumentInstanceStateEnum.Complete)
            {
                string testTraceMsg1Args = "Document '{0}: Repository Updated with document items: '{1}'. DirtyRepoList argument is 'null': '{2}'";
                string testTraceMsgNArgs = "Batched Document '{0}: Repository Updated with document items: '{1}'. DirtyRepoList argument is 'null': '{2}'";
                IRepository updatedRepository = this.updatedRepository;
                // A batched document arrives here with nothing recorded, so its contexts are
                // updated at this point. A non-batched document updated in
                // ProcessPendingDefinitions is not updated twice, unless every context returned
                // null.
                if (updatedRepository == null)
                {
                    IRepository tempRepo = null;
                    foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
                    {
                        tempRepo = synchItemDefinitionContext.UpdateRepoWithDocumentItems();
                        // Keeps the first non-null repository, even if a leading context returned
                        // null.
                        if (updatedRepository == null)
                        {
                            updatedRepository = tempRepo;
                        }
                    }
                    this.updatedRepository = updatedRepository;
                }
                // testTrace
                if (synchDocumentInstance.BatchID > 0)
                {
                    LogHelper.Debug(logger, "SynchDocumentInfo", "UpdateRepoWithDocumentItems", testTraceMsgNArgs, DocumentKey, updatedRepository != null, dirtyRepoList == null);
                }
                else
                {
                    LogHelper.Debug(logger, "SynchDocumentInfo", "UpdateRepoWithDocumentItems", testTraceMsg1Args, DocumentKey, updatedRepository != null, dirtyRepoList == null);
                }

                // Repositories are keyed by type. When two documents return repositories of the
                // same type, only the first one added stays in the list.
                if (dirtyRepoList != null && updatedRepository != null)
                {
                    Type repoType = updatedRepository.GetType();
                    if (!dirtyRepoList.Contains(repoType))
                    {
                        dirtyRepoList.Add(repoType, updatedRepository);
                    }
                }
                return;
            }
            LogHelper.Debug(logger, "SynchDocumentInfo", "UpdateRepoWithDocumentItems",
                "Document '{0}: Processing State: '{1}'. Repository Not Updated with document items. DirtyRepoList argument is 'null': '{2}'", DocumentKey,
                processingState, dirtyRepoList == null);
        }

        /// <summary>
        /// This method and the four below append results from each context in creation order to the
        /// caller's collection.
        /// </summary>
        public void ErrorMessages(ArrayList errorList)
        {
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                synchItemDefinitionContext.ErrorMessages(errorList);
            }
        }

        public void IdentifiersCreated(ArrayList identList)
        {
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                synchItemDefinitionContext.IdentifiersCreated(identList);
            }
        }

        public void UnresolvedIdentifiers(Hashtable unresolvedIdentifiers)
        {
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                synchItemDefinitionContext.UnresolvedIdentifiers(unresolvedIdentifiers);
            }
        }

        public void ValidationErrors(ArrayList errors)
        {
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                synchItemDefinitionContext.ValidationErrors(errors);
            }
        }

        public void ProcessedDocumentItems(ArrayList docItems)
        {
            foreach (SynchItemDefinitionContext synchItemDefinitionContext in synchItemContextList)
            {
                synchItemDefinitionContext.ProcessedDocumentItems(docItems);
            }
        }
    }
}
