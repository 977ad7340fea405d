/*
 * Holds an immutable processor definition and the mutable builder that produces it.
 * ProcessorDefinitionBuilder collects class and assembly names, flags, host IDs and one reference
 * builder per service ID; CreateElement hands it to the ProcessorDefinition constructor, which
 * copies those values and turns each reference builder into a finished reference bound to the new
 * definition. The definition serializes its fields, compares itself with another processor to
 * report differences, fills data rows, and validates host lookups, service type matches and
 * attribute rules of a document processor it loads by reflection. Any change to the builder's
 * service references resets ServiceDefsID to zero, and CreateIDs later draws a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.Serialization;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using log4net;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Field storage goes through GetObjectData and the protected deserialization constructor, so
    /// both must use the same Constants keys.
    /// </summary>
    [Serializable]
    public class ProcessorDefinition : ClassedItem, IProcessorDefinition, ISerializable
    {
        /// <summary>
        /// Used only by GetDocumentProcessor to record assembly load failures.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ProcessorDefinition));

        /// <summary>
        /// These fields are fixed at construction, and the deserialization constructor restores
        /// them. Only processRate and serviceDefsID are not readonly.
        /// </summary>
        private readonly string className;
        private readonly string assemblyName;
        private readonly bool enabled;
        private readonly ProcessorType processorType;
        private readonly SubscribeProcessingMode subscribeProcessingMode;
        private readonly int[] hostIDs;
        /// <summary>
        /// Maps each ServiceDefinitionID, as a boxed int key, to its IProcessorServiceReference;
        /// the keys feed ServiceDefinitionIDs and GetProcessorServiceReference.
        /// </summary>
        private readonly System.Collections.Hashtable serviceReferences = new System.Collections.Hashtable();
        private int processRate;

        /// <summary>
        /// Lazy caches for ServiceDefinitions and Hosts: null until first read, then kept for the
        /// life of the object, so a later change in what Find returns is not seen through them.
        /// </summary>
        private IServiceDefinition[] serviceDefinitions;
        private IHostDefinition[] hosts;
        /// <summary>
        /// Copied from the builder, where CreateIDs fills it only while it is zero and at least one
        /// service reference exists.
        /// </summary>
        private int serviceDefsID;

        /// <summary>
        /// Reachable only inside the assembly; ProcessorDefinitionBuilder.CreateElement is the
        /// caller in this code. Values are read from the builder once, so later edits to the
        /// builder do not reach this instance.
        /// </summary>
        internal ProcessorDefinition(Timespan timespan, IProcessorDefinitionBuilder builder)
            : base(timespan, builder)
        {
            className = builder.ClassName;
            assemblyName = builder.AssemblyName;
            enabled = builder.Enabled;

            processorType = builder.ProcessorType;
            subscribeProcessingMode = builder.SubscribeProcessingMode;
            // Cloned so this instance keeps its own array even if the one returned by the builder
            // is changed later.
            hostIDs = (int[])builder.HostIDs.Clone();

            processRate = builder.ProcessRate;
            // Read through the concrete type, so the builder passed in must be a
            // ProcessorDefinitionBuilder or this cast throws InvalidCastException.
            serviceDefsID = ((ProcessorDefinitionBuilder)builder).ServiceDefsID;

            foreach (IProcessorServiceReferenceBuilder item in builder.ProcessorServiceReferences)
            {
                // Each reference builder creates a finished reference bound to this definition;
                // Hashtable.Add throws ArgumentException if two builders report the same
                // ServiceDefinitionID.
                serviceReferences.Add(item.ServiceDefinitionID, item.CreateProcessServiceReference(this));
            }
        }

        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ProcessorDefinition(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Every field written by GetObjectData is read back; the Hosts and ServiceDefinitions
            // caches stay null and fill again on first read.
            className = (string)info.GetValue(Constants.ClassName, typeof(string));
            assemblyName = (string)info.GetValue(Constants.AssemblyName, typeof(string));
            enabled = (bool)info.GetValue(Constants.Enabled, typeof(bool));
            processRate = (int)info.GetValue(Constants.ProcessRate, typeof(int));
            serviceDefsID = (int)info.GetValue(Constants.ServiceDefsID, typeof(int));
            processorType = (ProcessorType)info.GetValue(Constants.ProcessorType, typeof(ProcessorType));
            subscribeProcessingMode = (SubscribeProcessingMode)info.GetValue(Constants.SubscribeProcessingMode, typeof(SubscribeProcessingMode));
            hostIDs = (int[])info.GetValue(Constants.Hosts, typeof(int[]));
            serviceReferences = (System.Collections.Hashtable)info.GetValue(Constants.Services, typeof(System.Collections.Hashtable));
        }

        /// <summary>
        /// Demands the serialization formatter permission before field values are written out.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values are added first for the base deserialization constructor; every key
            // added below must match a key read back in the protected constructor.
            base.GetObjectData(info, context);
            info.AddValue(Constants.ClassName, className);
            info.AddValue(Constants.AssemblyName, assemblyName);
            info.AddValue(Constants.Enabled, enabled);
            info.AddValue(Constants.ProcessRate, processRate);
            info.AddValue(Constants.ServiceDefsID, serviceDefsID);
            info.AddValue(Constants.ProcessorType, processorType);
            info.AddValue(Constants.SubscribeProcessingMode, subscribeProcessingMode);
            info.AddValue(Constants.Hosts, hostIDs);
            info.AddValue(Constants.Services, serviceReferences);
        }

        #region IDocDataElement members

        /// <summary>
        /// Reports differences between this processor and crBuilder.ComparedItem.Item: five scalar
        /// properties first, then a Hosts section and a Services section.
        /// </summary>
        protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

            // comparedItemValue is replaced only when the compared item is an
            // IProcessorDefinition; otherwise it stays null and every property is compared against
            // null.
            object comparedItemValue = null;
            IProcessorDefinition processor = null;
            if (crBuilder.ComparedItem.Item is IProcessorDefinition)
            {
                processor = (IProcessorDefinition)crBuilder.ComparedItem.Item;
            }

            if (processor != null) { comparedItemValue = processor.AssemblyName; }
            this.ComparePropertyValue(crBuilder, null, Constants.AssemblyName, assemblyName, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (processor != null) { comparedItemValue = processor.ClassName; }
            this.ComparePropertyValue(crBuilder, null, Constants.ClassName, className, comparedItemValue, baseItemIsNew, reportOnlyDifferences);

            if (processor != null) { comparedItemValue = processor.Enabled; }
            this.ComparePropertyValue(crBuilder, null, Constants.Enabled, enabled, comparedItemValue, baseItemIsNew, reportOnlyDifferences);

            if (processor != null) { comparedItemValue = processor.ProcessRate; }
            this.ComparePropertyValue(crBuilder, null, Constants.ProcessRate, processRate, comparedItemValue, baseItemIsNew, reportOnlyDifferences);

            if (processor != null) { comparedItemValue = processor.SubscribeProcessingMode; }
            this.ComparePropertyValue(crBuilder, null, Constants.SubscribeProcessingMode, subscribeProcessingMode, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            /// Compare Hosts
            ItemDifference hostSection = new ItemDifference("Hosts", null);
            // The Hosts section is attached to the report only when CompareHosts recorded at least
            // one entry in it; the Services section below follows the same rule.
            CompareHosts(hostSection, processor, baseItemIsNew, reportOnlyDifferences);
            if (hostSection.HasData) { crBuilder.AddDifference(hostSection); }

            /// Compare Service Refs
            ItemDifference serviceSection = new ItemDifference("Services", null);
            CompareServices(serviceSection, processor, baseItemIsNew, reportOnlyDifferences);
            if (serviceSection.HasData) { crBuilder.AddDifference(serviceSection); }
        }

        /// <summary>
        /// Pairs service references by ServiceDefinitionID. The other processor's references go
        /// into a dictionary, and each of this processor's references removes its match, so
        /// whatever remains exists only on the other side. Example: this holds IDs {1,2} and the
        /// other {2,3}; 1 is compared with null, 2 with the other's 2, and 3 is left over for the
        /// final loop.
        /// </summary>
        private void CompareServices(ItemDifference diff, IProcessorDefinition otherProcessor, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            IProcessorServiceReference comparedService;
            Dictionary<int, IProcessorServiceReference> processorDict = new Dictionary<int, IProcessorServiceReference>();
            if (otherProcessor != null)
            {
                foreach (IProcessorServiceReference item in otherProcessor.ProcessorServiceReferences)
                {
                    processorDict.Add(item.ServiceDefinitionID, item);
                }
            }

            foreach (IProcessorServiceReference item in serviceReferences.Values)
            {
                if (processorDict.ContainsKey(item.ServiceDefinitionID))
                {
                    comparedService = processorDict[item.ServiceDefinitionID];
                    // Removing the match here is what leaves only unmatched entries for the loop
                    // below.
                    processorDict.Remove(item.ServiceDefinitionID);
                }
                else
                {
                    comparedService = null;
                }

                CompareService(diff, item, comparedService, baseItemIsNew, reportOnlyDifferences);
            }

            if (processorDict.Count > 0)
            {
                foreach (IProcessorServiceReference item in processorDict.Values)
                {
                    // Leftovers belong to the other processor, so each is passed as the base item
                    // with no counterpart and the baseItemIsNew flag inverted.
                    CompareService(diff, item, null, !baseItemIsNew, reportOnlyDifferences);
                }
            }
        }

        /// <summary>
        /// Compares seven fields of one service reference under a section named from
        /// psr.ServiceDefinition.Name, so that definition must resolve to a non-null object; the
        /// section is attached to diff only if it holds data.
        /// </summary>
        private void CompareService(ItemDifference diff, IProcessorServiceReference psr, IProcessorServiceReference otherServiceRef, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // Stays null when otherServiceRef is null, so every field below is then compared
            // against null.
            object comparedItemValue = null;
            ItemDifference sectionDiff = new ItemDifference($"Service: {psr.ServiceDefinition.Name}", diff);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.InputTransformAssemblyName; }
            this.ComparePropertyValue(null, sectionDiff, "InputTransformAssemblyName", psr.InputTransformAssemblyName, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.InputTransformClassName; }
            this.ComparePropertyValue(null, sectionDiff, "InputTransformClassName", psr.InputTransformClassName, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.InputXslt; }
            this.ComparePropertyValue(null, sectionDiff, "InputXslt", psr.InputXslt, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.OutputTransformAssemblyName; }
            this.ComparePropertyValue(null, sectionDiff, "OutputTransformAssemblyName", psr.OutputTransformAssemblyName, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.OutputTransformClassName; }
            this.ComparePropertyValue(null, sectionDiff, "OutputTransformClassName", psr.OutputTransformClassName, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.OutputXslt; }
            this.ComparePropertyValue(null, sectionDiff, "OutputXslt", psr.OutputXslt, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            // Attributes are compared by their AttributeMetaData text only.
            if (otherServiceRef != null) { comparedItemValue = otherServiceRef.ProcessorAttributes.AttributeMetaData; }
            this.ComparePropertyValue(null, sectionDiff, "Attributes", psr.ProcessorAttributes.AttributeMetaData, comparedItemValue, baseItemIsNew, reportOnlyDifferences);
            
            if (sectionDiff.HasData) { diff.AddDifference(sectionDiff); }
        }

        /// <summary>
        /// Uses the same matching scheme as CompareServices, keyed by host ID, but reports each
        /// host as an identifier rather than a list of properties.
        /// </summary>
        private void CompareHosts(ItemDifference diff, IProcessorDefinition otherProcessor, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            object comparedHostID;

            Dictionary<int, IHostDefinition> processorDict = new Dictionary<int, IHostDefinition>();
            if (otherProcessor != null)
            {
                foreach (IHostDefinition item in otherProcessor.Hosts)
                {
                    processorDict.Add(item.ID, item);
                }
            }

            foreach (IHostDefinition item in Hosts)
            {
                if (processorDict.ContainsKey(item.ID))
                {
                    // On a match the compared value is the same ID, since matching hosts differ
                    // only in whether they are present.
                    comparedHostID = item.ID;
                    processorDict.Remove(item.ID);
                }
                else
                {
                    comparedHostID = null;
                }

                // A host present on both sides is reported only when full output is requested; a
                // host missing from the other side is reported in every case.
                if (comparedHostID == null || !reportOnlyDifferences)
                {
                    this.AddIdentifierDifference(null, diff, baseItemIsNew, typeof(IHostDefinition), "Host", "{0}", item.ID, comparedHostID);
                }
            }

            if (processorDict.Count > 0)
            {
                foreach (IHostDefinition item in processorDict.Values)
                {
                    // Hosts only on the other processor, reported with the flag inverted and no
                    // counterpart ID.
                    this.AddIdentifierDifference(null, diff, !baseItemIsNew, typeof(IHostDefinition), "Host", "{0}", item.ID, null);
                }
            }
        }
        #endregion IDocDataElement members

        /// <summary>
        /// Writes only fields whose column exists in the row's table, so a table with a subset of
        /// the columns from CreateDataTable is accepted.
        /// </summary>
        public override void FillDataRow(DataRow dataRow)
        {
            base.FillDataRow(dataRow);

            if (dataRow.Table.Columns.Contains(Constants.ClassName))
            { dataRow[Constants.ClassName] = className; }
            if (dataRow.Table.Columns.Contains(Constants.AssemblyName))
            { dataRow[Constants.AssemblyName] = assemblyName; }
            if (dataRow.Table.Columns.Contains(Constants.Enabled))
            { dataRow[Constants.Enabled] = enabled; }
            if (dataRow.Table.Columns.Contains(Constants.ProcessorType))
            { dataRow[Constants.ProcessorType] = processorType; }
            if (dataRow.Table.Columns.Contains(Constants.SubscribeProcessingMode))
            { dataRow[Constants.SubscribeProcessingMode] = subscribeProcessingMode; }
            if (dataRow.Table.Columns.Contains(Constants.ServiceDefsID))
            { dataRow[Constants.ServiceDefsID] = serviceDefsID; }
            if (dataRow.Table.Columns.Contains(Constants.ProcessRate))
            { dataRow[Constants.ProcessRate] = processRate; }
        }

        /// <summary>
        /// Runs base validation, then three checks: a RequestResponse processor must have exactly
        /// one service reference, every host ID must resolve, and each service reference must
        /// resolve to a service whose ServiceType matches processorType and, when the loaded
        /// document processor asks for attributes, must carry valid attribute data. Each problem
        /// raises its own ValidationException on the listener when one is given, and any problem
        /// makes the result false.
        /// </summary>
        public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            string valStr = null;
            ValidationException valEx;
            // Created at most once, on the first error, and reused for every exception raised
            // afterwards; the identifier factory is used when present, else CreateIdentifier.
            IIdentifier id = null;
            // Loaded by reflection on every call; when it is null the attribute checks below are
            // skipped.
            IDocumentProcessorBase dp = GetDocumentProcessor();
            bool retVal = base.ValidateElement(queryProcessor, identifierFactory, listener);

            if (processorType == ProcessorType.RequestResponse)
            {
                // Both zero references and two or more references fail this check.
                if (serviceReferences.Count != 1)
                {
                    if (identifierFactory != null)
                    { id = identifierFactory.CreateIdentifier(this); }
                    else
                    { id = CreateIdentifier(); }

                    valStr = string.Format("Processor Definition ('{0}') -- RequestResponse type processors require one ServiceReference.", Name);
                    valEx = new ValidationException(id, "RequestResponse Processor missing ServiceReference.", valStr);
                    retVal = false;
                    if (listener != null) { listener.RaiseEvent(valEx, this); }
                    valStr = null;
                }
            }

            /// HostID lookups are unlikely to ever fail here, because of the deferred identifier lookup.
            IHostDefinition[] hostDefs = Hosts;
            // hostDefs is indexed in step with hostIDs because Hosts fills slot i from hostIDs[i];
            // a null slot means the lookup found nothing.
            for (int i = 0; i < hostIDs.Length; i++)
            {
                if (hostDefs[i] == null)
                {
                    /// if ID is not yet defined, create it.
                    if (id == null)
                    {
                        if (identifierFactory != null)
                        { id = identifierFactory.CreateIdentifier(this); }
                        else
                        { id = CreateIdentifier(); }
                    }

                    valStr = string.Format("HostDefinition for ID '{0}' not found.", hostIDs[i]);
                    valEx = new ValidationException(id, "Processor Host Not Found.", valStr);
                    retVal = false;
                    if (listener != null) { listener.RaiseEvent(valEx, this); }
                    valStr = null;
                }
            }

            /// Check to see if ProcessorType corresponds to ServiceTypes in the services
            foreach (IProcessorServiceReference psr in serviceReferences.Values)
            {
                // Each reference builds at most one message in valStr, raised by the shared block
                // after the if chain; attribute validation errors are the exception and are raised
                // one per message inside the chain.
                IServiceDefinition service = psr.ServiceDefinition;
                if (service == null)
                {
                    valStr = string.Format("ServiceDefinition for ID '{0}' not found.", psr.ServiceDefinitionID);
                }
                else
                {
                    // Each ProcessorType must pair with the ServiceType of the same name; for
                    // example a Server processor that references a DataCollection service fails
                    // here.
                    if (((processorType == ProcessorType.DataCollection) && (service.ServiceType != ServiceType.DataCollection))
                        ||
                        ((processorType == ProcessorType.Server) && (service.ServiceType != ServiceType.Server)) ||
                        ((processorType == ProcessorType.RequestResponse) && (service.ServiceType != ServiceType.RequestResponse)))
                    {
                        valStr = string.Format("ServiceDefinition '{0}' with ServiceType '{1}' does not match the Processor Type of '{2}'.", service.Name, service.ServiceType, processorType);
                    }
                    else if (dp != null && dp.RequiresAttributes)
                    {
                        // Reached only when the service type matches and the loaded processor
                        // reports RequiresAttributes.
                        IProcessorAttributes atts = psr.ProcessorAttributes;
                        if (string.IsNullOrEmpty(atts.AttributeMetaData))
                        {
                            valStr = string.Format("Configured DocumentProcessor requires Attributes.");
                        }
                        else
                        {
                            IProcessorAttributeInstance val = atts.ProcessorAttributeInstance;
                            if (val != null)
                            {
                                // A null or empty array means the attribute values passed
                                // validation.
                                string[] errors = val.Validate();
                                if (errors != null && errors.Length > 0)
                                {
                                    if (id == null)
                                    {
                                        if (identifierFactory != null)
                                        { id = identifierFactory.CreateIdentifier(this); }
                                        else
                                        { id = CreateIdentifier(); }
                                    }
                                    foreach (var item in errors)
                                    {
                                        valStr = string.Format("ProcessorServiceReference '{0}'. Attribute Validation Error: {1}", service.Name, item);
                                        valEx = new ValidationException(id, "Processor ServiceReference Error.", valStr);
                                        retVal = false;
                                        if (listener != null) { listener.RaiseEvent(valEx, this); }
                                    }
                                    // Cleared so the shared block below does not raise the last
                                    // attribute message a second time.
                                    valStr = null;
                                }                                
                            }
                        }
                    }
                }

                if (valStr != null)
                {
                    if (id == null)
                    {
                        if (identifierFactory != null)
                        { id = identifierFactory.CreateIdentifier(this); }
                        else
                        { id = CreateIdentifier(); }
                    }

                    valEx = new ValidationException(id, "Processor ServiceReference Error.", valStr);
                    retVal = false;
                    if (listener != null) { listener.RaiseEvent(valEx, this); }
                    valStr = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Loads assemblyName through AssemblyLoader, looks up className in it and creates an
        /// instance with Activator.CreateInstance, which needs a public parameterless constructor.
        /// Returns null when either name is empty, the assembly or type is not found, or the
        /// instance is not an IDocumentProcessorBase; any exception is logged at Info level and
        /// also yields null.
        /// </summary>
        private IDocumentProcessorBase GetDocumentProcessor()
        {
            IDocumentProcessorBase docProc = null;
            try
            {
                if (!string.IsNullOrEmpty(assemblyName) && !string.IsNullOrEmpty(className))
                {
                    Assembly procAssembly = AssemblyLoader.Load(assemblyName);
                    if (procAssembly != null)
                    {
                        Type type = procAssembly.GetType(className);
                        if (type != null)
                        {
                            object o = Activator.CreateInstance(type);
                            if (o is IDocumentProcessorBase)
                            {
                                docProc = (IDocumentProcessorBase)o;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Info(diagnosticLog, "ProcessorDefinition", "GetDocumentProcessor", "Error loading Assembly. Error: {0}", ex.Message);
            }

            return docProc;
        }

        #region IProcessorDefinition members

        public string ClassName { get { return className; } }
        public string AssemblyName { get { return assemblyName; } }

        public bool Enabled { get { return enabled; } }
        /// <summary>
        /// Rate in ms. that a Processor should run.
        /// </summary>
        public int ProcessRate { get { return processRate; } }
        public int ServiceDefsID { get { return serviceDefsID; } }

        /// <summary>
        /// Builds a new array on each call, in the Hashtable's enumeration order, which is not
        /// insertion order.
        /// </summary>
        public int[] ServiceDefinitionIDs
        {
            get
            {
                int[] ids = new int[serviceReferences.Count];
                serviceReferences.Keys.CopyTo(ids, 0);
                return ids;
            }
        }

        /// <summary>
        /// Built once and cached; slot order follows the Keys enumeration, the same order
        /// ServiceDefinitionIDs returns while the table is unchanged.
        /// </summary>
        public IServiceDefinition[] ServiceDefinitions
        {
            get
            {
                if (serviceDefinitions == null)
                {
                    int count = 0;

                    serviceDefinitions = new IServiceDefinition[serviceReferences.Count];
                    foreach (int id in serviceReferences.Keys)
                    {
                        serviceDefinitions[count++] = (IServiceDefinition)Find(typeof(IServiceDefinition), id);
                    }
                }
                return serviceDefinitions;
            }
        }

        public ProcessorType ProcessorType { get { return processorType; } }
        public SubscribeProcessingMode SubscribeProcessingMode { get { return subscribeProcessingMode; } }

        public int[] HostIDs { get { return hostIDs; } }
        /// <summary>
        /// Built once on first read, slot i holding the lookup for hostIDs[i]; ValidateElement
        /// relies on that alignment.
        /// </summary>
        public IHostDefinition[] Hosts
        {
            get
            {
                if (hosts == null)
                {
                    hosts = new IHostDefinition[hostIDs.Length];
                    for (int i = 0; i < hostIDs.Length; i++)
                    {
                        hosts[i] = (IHostDefinition)Find(typeof(IHostDefinition), hostIDs[i]);
                    }
                }
                return hosts;
            }
        }

        /// <summary>
        /// Copies the values into a new array on each call, so callers cannot add to or remove from
        /// the stored table through it.
        /// </summary>
        public IProcessorServiceReference[] ProcessorServiceReferences
        {
            get
            {
                IProcessorServiceReference[] services = new IProcessorServiceReference[serviceReferences.Count];
                serviceReferences.Values.CopyTo(services, 0);

                return services;
            }
        }

        /// <summary>
        /// The Hashtable indexer returns null for a missing key, which gives the null result for an
        /// unknown ID.
        /// </summary>
        public IProcessorServiceReference GetProcessorServiceReference(int serviceDefinitionID)
        {
            return (IProcessorServiceReference)serviceReferences[serviceDefinitionID];
        }
        #endregion IProcessorDefinition members
    }

    /// <summary>
    /// Mutable counterpart of ProcessorDefinition. Hosts are held in a Hashtable used as a set,
    /// with key and value both the ID; service references are held as ID to reference builder.
    /// </summary>
    public class ProcessorDefinitionBuilder : ClassedItemBuilder, IProcessorDefinitionBuilder
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ProcessorDefinitionBuilder));

        private string className = string.Empty;
        private string assemblyName = string.Empty;
        /// <summary>
        /// These initial values, together with enum zero for the type and mode, are the same
        /// defaults ClearTimedData restores.
        /// </summary>
        private bool enabled = true;
        private int processRate = 10;
        private System.Collections.Hashtable services = new System.Collections.Hashtable();
        private System.Collections.Hashtable hosts = new System.Collections.Hashtable();
        private ProcessorType processorType;
        private SubscribeProcessingMode subscribeProcessingMode;
        private int serviceDefsID;
        /// <summary>
        /// Looked up and cached on first use by CreateIDs.
        /// </summary>
        private IUniqueIDGenerator ssDefsIDGenerator;

        public ProcessorDefinitionBuilder(IRepository repository) : base(repository)
        {
        }

        /// <summary>
        /// Copies another builder: hosts become a shallow copy of the source table, and every
        /// service reference is rebuilt as a new builder owned by this instance.
        /// </summary>
        public ProcessorDefinitionBuilder(ProcessorDefinitionBuilder source)
            : base(source)
        {
            this.className = source.ClassName;
            this.assemblyName = source.AssemblyName;
            this.enabled = source.Enabled;
            this.processRate = source.processRate;

            // The services table starts empty. The loop below adds each ID through
            // AddServiceDefinitionReference, which creates a new builder owned by this instance
            // and then copies the source's field values into it.
            this.services = new System.Collections.Hashtable();
            this.processorType = source.processorType;
            this.subscribeProcessingMode = source.subscribeProcessingMode;
            this.hosts = new System.Collections.Hashtable(source.hosts);

            foreach (IProcessorServiceReferenceBuilder builder in source.ProcessorServiceReferences)
            {
                IProcessorServiceReferenceBuilder newBuilder = this.AddServiceDefinitionReference(builder.ServiceDefinitionID);
                newBuilder.InputTransformAssemblyName = builder.InputTransformAssemblyName;
                newBuilder.InputTransformClassName = builder.InputTransformClassName;
                newBuilder.InputXslt = builder.InputXslt;
                newBuilder.OutputTransformAssemblyName = builder.OutputTransformAssemblyName;
                newBuilder.OutputTransformClassName = builder.OutputTransformClassName;
                newBuilder.OutputXslt = builder.OutputXslt;
                newBuilder.ProcessorAttributesBuilder.AttributeMetaData = builder.ProcessorAttributesBuilder.AttributeMetaData;
            }
            // Assigned after the loop because each AddServiceDefinitionReference call resets
            // serviceDefsID to zero; moving this line above the loop would lose the copied value.
            this.serviceDefsID = source.serviceDefsID;
        }

        #region ITimespanElementBuilder members

        /// <summary>
        /// Loads this builder from an existing ProcessorDefinition, so the cast requires that
        /// concrete type. Service references and hosts are cleared before the refill so no entries
        /// from earlier state survive.
        /// </summary>
        public override void Copy(IIdentity initialState)
        {
            base.Copy(initialState);

            ProcessorDefinition source = (ProcessorDefinition)initialState;
            className = source.ClassName;
            assemblyName = source.AssemblyName;
            enabled = source.Enabled;
            processRate = source.ProcessRate;

            processorType = source.ProcessorType;
            subscribeProcessingMode = source.SubscribeProcessingMode;
            RemoveAllServiceDefinitionReferences();
            RemoveAllHosts();

            foreach (int id in source.HostIDs)
            {
                AddHostDefinition(id);
            }

            foreach (IProcessorServiceReference reference in source.ProcessorServiceReferences)
            {
                IProcessorServiceReferenceBuilder newBuilder = this.AddServiceDefinitionReference(reference.ServiceDefinitionID);
                newBuilder.InputTransformAssemblyName = reference.InputTransformAssemblyName;
                newBuilder.InputTransformClassName = reference.InputTransformClassName;
                newBuilder.InputXslt = reference.InputXslt;
                newBuilder.OutputTransformAssemblyName = reference.OutputTransformAssemblyName;
                newBuilder.OutputTransformClassName = reference.OutputTransformClassName;
                newBuilder.OutputXslt = reference.OutputXslt;
                newBuilder.ProcessorAttributesBuilder.AttributeMetaData = reference.ProcessorAttributes.AttributeMetaData;
            }

            // Set last for the same reason as in the copy constructor: the remove and add calls
            // above reset serviceDefsID to zero.
            serviceDefsID = source.ServiceDefsID;
        }

        public override System.Type CreatedType { get { return typeof(IProcessorDefinition); } }

        /// <summary>
        /// Resets every field to the defaults of the field initializers and empties both tables.
        /// </summary>
        public override void ClearTimedData()
        {
            base.ClearTimedData();

            className = string.Empty;
            assemblyName = string.Empty;
            enabled = true;
            processRate = 10;
            processorType = ProcessorType.DataCollection;
            subscribeProcessingMode = SubscribeProcessingMode.Ascending;
            services.Clear();
            hosts.Clear();
            serviceDefsID = 0;
        }

        /// <summary>
        /// Goes through the copy constructor, so the clone's service reference builders are new
        /// objects rather than shared with this one.
        /// </summary>
        public override ITimespanElementBuilder Clone()
        {
            return new ProcessorDefinitionBuilder(this);
        }

        /// <summary>
        /// Only a null query is supported; otherwise LogHelper.Throwing returns an exception that
        /// is thrown here. The seven columns are added after the base columns, with ProcessorType
        /// and SubscribeProcessingMode typed as string.
        /// </summary>
        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            if (query != null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable", new System.NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
            }
            else
            {
                base.CreateDataTable(dataTable, query);

                /// Add a Schema
                DataColumn columnClassName = new DataColumn(Constants.ClassName, typeof(string));
                DataColumn columnAssemblyName = new DataColumn(Constants.AssemblyName, typeof(string));
                DataColumn columnEnabled = new DataColumn(Constants.Enabled, typeof(bool));
                DataColumn columnProcessRate = new DataColumn(Constants.ProcessRate, typeof(int));
                DataColumn columnProcessorType = new DataColumn(Constants.ProcessorType, typeof(string));
                DataColumn columnSubscribeProcessingMode = new DataColumn(Constants.SubscribeProcessingMode, typeof(string));
                DataColumn columnServiceDefsID = new DataColumn(Constants.ServiceDefsID, typeof(int));

                dataTable.Columns.Add(columnClassName);
                dataTable.Columns.Add(columnAssemblyName);
                dataTable.Columns.Add(columnEnabled);
                dataTable.Columns.Add(columnProcessRate);
                dataTable.Columns.Add(columnProcessorType);
                dataTable.Columns.Add(columnSubscribeProcessingMode);
                dataTable.Columns.Add(columnServiceDefsID);
            }
        }

        /// <summary>
        /// Assigns serviceDefsID only when there is at least one service reference and no ID yet.
        /// The generator is looked up once and, when the lookup returns null, replaced by
        /// NullUniqueIDGenerator.Instance. Example: after AddServiceDefinitionReference(5) sets the
        /// ID to 0, the next CreateIDs call draws a new ID.
        /// </summary>
        protected override void CreateIDs()
        {
            base.CreateIDs();

            if (services.Count > 0 && serviceDefsID == 0)
            {
                if (ssDefsIDGenerator == null)
                {
                    ssDefsIDGenerator = GetUniqueIDGenerator(typeof(ProcessorDefinitionBuilder));
                    if (ssDefsIDGenerator == null) { ssDefsIDGenerator = NullUniqueIDGenerator.Instance; }
                }

                serviceDefsID = ssDefsIDGenerator.CreateID();
            }
        }
        #endregion ITimespanElementBuilder members

        #region IProcessorDefinitionBuilder members

        /// <summary>
        /// Casts the element produced by the base Create to IProcessorDefinition.
        /// </summary>
        public IProcessorDefinition CreateProcessorDefinition()
        {
            return (IProcessorDefinition)this.Create();
        }

        public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
        {
            // The ProcessorDefinition constructor casts the builder again to the concrete
            // ProcessorDefinitionBuilder to read ServiceDefsID.
            return new ProcessorDefinition(timespan, (IProcessorDefinitionBuilder)builder);
        }

        public int ServiceDefsID { get { return serviceDefsID; } set { serviceDefsID = value; } }

        public string ClassName { get { return className; } set { className = value; } }
        public string AssemblyName { get { return assemblyName; } set { assemblyName = value; } }

        public bool Enabled { get { return enabled; } set { enabled = value; } }
        /// <summary>
        /// Rate in ms. that a Processor should run.
        /// </summary>
        public int ProcessRate { get { return processRate; } set { processRate = value; } }

        public ProcessorType ProcessorType { get { return processorType; } set { processorType = value; } }
        public SubscribeProcessingMode SubscribeProcessingMode { get { return subscribeProcessingMode; } set { subscribeProcessingMode = value; } }

        /// <summary>
        /// Builds a new array on each call, in the Hashtable's key enumeration order.
        /// </summary>
        public int[] HostIDs
        {
            get
            {
                int counter = 0;
                int[] IDArray = new int[hosts.Count];
                foreach (int id in hosts.Keys)
                {
                    IDArray[counter++] = id;
                }

                return IDArray;
            }
        }

        /// <summary>
        /// Looks up every host on each call without caching, unlike ProcessorDefinition.Hosts, so
        /// it reflects the current host set.
        /// </summary>
        public IHostDefinition[] Hosts
        {
            get
            {
                int counter = 0;
                int[] hostIDs = this.HostIDs;
                IHostDefinition[] hostDefs = new IHostDefinition[hostIDs.Length];
                foreach (int id in hostIDs)
                {
                    hostDefs[counter++] = (IHostDefinition)Find(typeof(IHostDefinition), id);
                }

                return hostDefs;
            }
        }

        /// <summary>
        /// Duplicates are ignored, so each ID appears at most once.
        /// </summary>
        public void AddHostDefinition(int hostID)
        {
            if (!hosts.Contains(hostID))
            {
                hosts.Add(hostID, hostID);
            }
        }

        /// <summary>
        /// Hashtable.Remove does nothing when the ID is absent.
        /// </summary>
        public void RemoveHostDefinition(int hostID)
        {
            hosts.Remove(hostID);
        }

        public void RemoveAllHosts()
        {
            hosts.Clear();
        }

        /// <summary>
        /// The array is new on each call, but its elements are the stored builders, so edits made
        /// through them change this builder's references.
        /// </summary>
        public IProcessorServiceReferenceBuilder[] ProcessorServiceReferences
        {
            get
            {
                int counter = 0;
                IProcessorServiceReferenceBuilder[] builderArray = new IProcessorServiceReferenceBuilder[services.Count];
                foreach (IProcessorServiceReferenceBuilder builder in services.Values)
                {
                    builderArray[counter++] = builder;
                }
                return builderArray;
            }
        }

        public int[] ServiceDefinitionIDs
        {
            get
            {
                int[] IDArray = new int[services.Count];
                services.Keys.CopyTo(IDArray, 0);

                return IDArray;
            }
        }

        public IServiceDefinition[] ServiceDefinitions
        {
            get
            {
                int counter = 0;
                IServiceDefinition[] elements = new IServiceDefinition[services.Count];
                foreach (int id in services.Keys)
                {
                    elements[counter++] = (IServiceDefinition)Find(typeof(IServiceDefinition), id);
                }

                return elements;
            }
        }

        /// <summary>
        /// Returns the existing builder when the ID is already present instead of adding another,
        /// so repeated calls share one builder; serviceDefsID is reset in both cases.
        /// </summary>
        public IProcessorServiceReferenceBuilder AddServiceDefinitionReference(int serviceDefinitionID)
        {
            IProcessorServiceReferenceBuilder builder;
            if (!services.Contains(serviceDefinitionID))
            {
                builder = new ProcessorServiceReferenceBuilder(this, serviceDefinitionID);
                services.Add(serviceDefinitionID, builder);
            }
            else
            {
                builder = (IProcessorServiceReferenceBuilder)services[serviceDefinitionID];
            }
            // this property is based on the SS_Defs table, so will now (potentially) be out of date.
            serviceDefsID = 0;
            return builder;
        }

        /// <summary>
        /// Returns null when the ID is absent, yet still resets serviceDefsID.
        /// </summary>
        public IProcessorServiceReferenceBuilder ModifyServiceDefinitionReference(int serviceDefinitionID)
        {
            // this property is based on the SS_Defs table, so will now (potentially) be out of date.
            serviceDefsID = 0;
            return (IProcessorServiceReferenceBuilder)services[serviceDefinitionID];
        }

        public void RemoveServiceDefinitionReference(int serviceDefinitionID)
        {
            // this property is based on the SS_Defs table, so will now (potentially) be out of date.
            serviceDefsID = 0;
            services.Remove(serviceDefinitionID);
        }

        public void RemoveAllServiceDefinitionReferences()
        {
            // this property is based on the SS_Defs table, so will now (potentially) be out of date.
            serviceDefsID = 0;
            services.Clear();
        }

        /// <summary>
        /// Ignores the argument and always returns the same fixed begin time.
        /// </summary>
        public override DateTime AdjustTimeBegin(DateTime beginTime)
        {
            return new System.DateTime(1970, 1, 2);
        }

        /// <summary>
        /// A zero-length span, with the end equal to TimeBegin, is kept as is; any other end
        /// becomes DateTime.MaxValue, so spans stay open-ended.
        /// </summary>
        public override DateTime AdjustTimeEnd(DateTime endTime)
        {
            if (endTime == TimeBegin)
            {
                return endTime;
            }
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Uses an existing item's LifetimeBegin when one is given, otherwise the requested modify
        /// time.
        /// </summary>
        protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
        {
            DateTime result;
            if (item != null)
            {
                result = item.LifetimeBegin;
            }
            else
            {
                result = modifyTime;
            }
            return result;
        }

        #endregion IProcessorDefinitionBuilder members
    }
}
