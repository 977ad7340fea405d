/*
 * Keeps the processor definitions of a repository as a typed collection. The untyped
 * IRepositoryItem overrides cast to IProcessorDefinition and pass the item to the base class's
 * AddItem, RemoveItem and ReplaceItem. DeleteAt and ModifyAt hand time-based edits to the base and
 * cast the result back. Besides the base checks, validation adds one collection-wide rule: two
 * request-response processors with different IDs may not share a service definition ID. Both
 * Validate and CollectionLevelValidation build that check from the collection's current contents.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Document;

namespace Belnelia.BELRELIO.Document {
    /// <summary>
    /// Collection of processor definitions.
    /// </summary>
    [Serializable]
    public class ProcessorDefinitionCollection : ClassedItemCollectionBase, IProcessorDefinitionCollection {


        public ProcessorDefinitionCollection( RepositoryBase repository ) : base( repository ) {
        }

        public ProcessorDefinitionCollection( RepositoryBase repository, ProcessorDefinitionCollection source ) : base( repository, source ) {
        }
        public ProcessorDefinitionCollection( RepositoryBase repository, ProcessorDefinitionCollection source, bool deepCopy ) : base( repository, source, deepCopy ) {
        }

        /// <summary>
        /// Deserialization constructor; the class adds no fields, so all state is restored by the
        /// base.
        /// </summary>
        protected ProcessorDefinitionCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {
        }

        /// <summary>
        /// The base calls this factory when it needs a time-span builder, so time-based edits yield
        /// ProcessorDefinitionBuilder instances tied to this collection's repository.
        /// </summary>
        protected override TimespanElementBuilder CreateTimespanElementBuilder() {
            return new ProcessorDefinitionBuilder( Repository );
        }

        public override Type ItemType {
            get { return typeof( IProcessorDefinition ); }
        }

        public override String Name {
            get { return Constants.ProcessorDefinitionCollectionName; }
        }

        public override Guid Guid {
            get { return Constants.ProcessorDefinitionCollectionGuid; }
        }

        public override int ID {
            get { return Constants.ProcessorDefinitionCollectionID; }
        }

        public override string ToString() {
           return "Processor Collection " + this.Count.ToString() + " items";
        }

        /// <summary>
        /// The cast throws InvalidCastException for items that are not processor definitions.
        /// Because the cast value's static type is IProcessorDefinition, the typed overload below
        /// is called, not this method again.
        /// </summary>
        public override void Add( IRepositoryItem item) {
            this.Add( (IProcessorDefinition)item);

        }

        public override void Remove( IRepositoryItem item) {
            this.Remove( (IProcessorDefinition)item);
        }

        public override void Replace( IRepositoryItem oldItem, IRepositoryItem newItem) {
            this.Replace( (IProcessorDefinition)oldItem, (IProcessorDefinition)newItem);
        }

        public override bool CanProcess( Type queryType, Type resultType) {
            
            // Any identifier by numeric ID, by type, or by time and type is accepted, but only
            // when an IProcessorDefinition is asked for. For example, an IIdentifierID query for
            // IServiceDefinition fails this test and goes to the base.
            if ( typeof( IIdentifierID ).IsAssignableFrom( queryType)
                 || typeof( ITypeQualifiedIdentifier).IsAssignableFrom( queryType)
                 || typeof( Enterprise.Repository.ITimeTypeQualifiedIdentifier).IsAssignableFrom( queryType)) {
                if ( resultType == typeof( IProcessorDefinition))
                    return true;
            }

            // Query and result type pairs not matched above are decided by the base class.
            return base.CanProcess( queryType, resultType);
        }


        public void Add(IProcessorDefinition definition) {
            AddItem(definition, false);

        }

        public void Remove( IProcessorDefinition definition) {
            RemoveItem(definition);
        }

        public void Replace( IProcessorDefinition oldDefinition, IProcessorDefinition newDefinition) {
            ReplaceItem(oldDefinition, newDefinition);
        }

        public IProcessorDefinitionBuilder CreateProcessorDefinitionBuilder() {
            return new ProcessorDefinitionBuilder( Repository);
        }

        public IProcessorDefinition DeleteAt( IProcessorDefinition origDefinition, DateTime endTime) {
            return (IProcessorDefinition)base.DeleteAt( origDefinition, endTime);
        }

        public IProcessorDefinitionBuilder ModifyAt( IProcessorDefinition origDefinition, DateTime endTime) {
            return (IProcessorDefinitionBuilder)base.ModifyAt( origDefinition, endTime);
        }

        private ValidationException[] ValidateRequestResponseProcessor(IRepositoryItem item)
        {
            // Maps each service definition ID to the first request-response processor found for
            // it. Later processors with the same ID are skipped by the Contains check, so only
            // that first processor is compared below.
            Hashtable serviceDefinitionIDsToProcessor = new Hashtable();
            ArrayList exceptions = new ArrayList();

            foreach (IProcessorDefinition processor in this)
            {
                if (processor.ProcessorType == ProcessorType.RequestResponse)
                {
                    foreach (int serviceDefinitionID in processor.ServiceDefinitionIDs)
                        if (!serviceDefinitionIDsToProcessor.Contains(serviceDefinitionID))
                            serviceDefinitionIDsToProcessor.Add(serviceDefinitionID, processor);
                }
            }

            // The proposed item may already be in the collection, so a match on its own ID is not
            // a conflict. With processor 7 holding service 3: proposing ID 7 with service 3 gives
            // no error, and ID 9 with service 3 gives one.
            IProcessorDefinition proposedProcessorDefinition = (IProcessorDefinition)item;
            foreach (int serviceDefinitionID in proposedProcessorDefinition.ServiceDefinitionIDs)
            {
                IProcessorDefinition originalProcessorDefinition = (IProcessorDefinition)serviceDefinitionIDsToProcessor[serviceDefinitionID];
                if (originalProcessorDefinition != null && proposedProcessorDefinition.ID != originalProcessorDefinition.ID)
                {
                    string serviceDefinitionName = null;
                    // Looks up the service only to name it in the message. If the lookup finds
                    // nothing, the text falls back to the raw ID.
                    IServiceDefinition serviceDefinition = (IServiceDefinition)Repository.Find(typeof(IServiceDefinition), serviceDefinitionID);
                    if (serviceDefinition != null)
                        serviceDefinitionName = serviceDefinition.Name;
                    else
                        serviceDefinitionName = string.Format("with ID = '{0}'", serviceDefinitionID);
                    exceptions.Add(new ValidationException(
                        item.CreateIdentifier(),
                        "Duplicate RequestResponse",
                        string.Format("RequestResponce ProcessDefinitions '{0}' and '{1}' are both configured with the same ServiceDefinition '{2}'.",
                            proposedProcessorDefinition.Name,
                            originalProcessorDefinition.Name,
                            serviceDefinitionName)));
                }
            }

            // Returns an empty array, never null, when no duplicates exist. Callers check Length
            // or iterate without a null test.
            return (ValidationException[])exceptions.ToArray(typeof(ValidationException));
        }

        /// <summary>
        /// Only request-response items are checked, and all others pass. The listener is optional:
        /// with null, errors are not reported but the return value still reflects them.
        /// </summary>
        protected override bool CollectionLevelValidation(IRepositoryItem item, IValidationEventListener listener) {
            ValidationException[] exceptions = ((IProcessorDefinition)item).ProcessorType == ProcessorType.RequestResponse
                ? ValidateRequestResponseProcessor(item)
                : new ValidationException[0];
            if (listener != null)
            {
                foreach (ValidationException exception in exceptions)
                    listener.RaiseEvent(exception, item);
            }
            return exceptions.Length == 0;
        }

        /// <summary>
        /// Base errors come first, then duplicate errors. maxErrors is passed only to the base
        /// call, so duplicate errors are appended whatever that limit is.
        /// </summary>
        public override ValidationException[] Validate( IRepositoryItem item, int maxErrors) {
            ArrayList exceptions = new ArrayList();
            exceptions.AddRange(base.Validate(item, maxErrors));
            if ( ((IProcessorDefinition)item).ProcessorType == ProcessorType.RequestResponse)
                exceptions.AddRange(ValidateRequestResponseProcessor(item));
            return (ValidationException[])exceptions.ToArray(typeof(ValidationException));
        }

    }
}
