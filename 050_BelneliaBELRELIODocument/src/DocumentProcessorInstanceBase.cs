/*
 * Builds the runtime wrapper around one processor definition. The constructor finds an
 * IDocumentAdminFactory through the component services, takes the cache submitter and extractor
 * from the document admin it creates, opens database utilities from the admin's configuration
 * file, and then calls Initialize, which loads the processor class named in the definition by
 * reflection. Load failures are gathered as text rather than thrown, and Initialized reports
 * whether any were gathered. Subclasses supply DoProcessing, which Process calls, and can use the
 * shared services table, submitter, extractor and LogDocumentProcesing.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Data;
using log4net;
using Belnelia.Enterprise.Workspace;
using System.IO;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentProcessorInstanceBase.
	/// </summary>
	public abstract class DocumentProcessorInstanceBase : IDocumentProcessorInstance
	{
        /// <summary>
        /// Holds initialization error strings; Initialized is true only while this list is empty.
        /// </summary>
        private ArrayList initializeErrors = new ArrayList();
        protected readonly IProcessorDefinition processorDef;
        protected IDocumentProcessorBase documentProcessor = null;
        protected IComponentServices componentServices;
        /// <summary>
        /// Filled by subclass constructors, which each choose their own key and value types.
        /// </summary>
        protected Hashtable services = new Hashtable();

        protected IDocumentCacheExtractor extractor;
        protected IDocumentCacheSubmitter submitter;
        protected IDocumentAdmin docAdmin;
        protected AdoUtilities adoUtil;

        protected abstract bool DoProcessing();
        
        public DocumentProcessorInstanceBase(
            IComponentServices componentServices, IProcessorDefinition processorDefinition)
        {
            this.componentServices = componentServices;
            this.processorDef = processorDefinition;
			// The component services object must also implement IWorkspace, or this cast throws
			// InvalidCastException.
			IDocumentAdminFactory docAdminFactory = (IDocumentAdminFactory)((IWorkspace)this.componentServices).Find(
				typeof(IDocumentAdminFactory));
			docAdmin = docAdminFactory.CreateDocumentAdmin();
            submitter = docAdmin.GetCacheSubmitter();
            extractor = docAdmin.GetCacheExtractor();
            // Path.Combine returns ConfigurationSource alone when it is rooted; GetFullPath then
            // resolves any relative result against the current directory.
            string connectionStringsPath = Path.Combine(docAdmin.ConfigurationPath, docAdmin.ConfigurationSource);
            connectionStringsPath = Path.GetFullPath(connectionStringsPath);
            adoUtil = AdoUtilities.GetAdoUtility(connectionStringsPath);

            // Initialize is virtual and runs from this base constructor, so an override runs
            // before the derived constructor body has assigned that class's own fields.
            Initialize();
        }

        #region IDocumentProcessorInstance
        public bool Initialized
        {
            get
            {
                return initializeErrors.Count == 0;
            }
        }

        public string[] InitializeErrors
        {
            get
            {
                // Copies the list into a new array on each read, so callers cannot change the
                // stored errors.
                return (string[])initializeErrors.ToArray(typeof(string));
            }
        }

        public bool Enabled
        {
            get
            {
                return processorDef.Enabled;
            }
        }

        protected void AddInitializeError(string errorMessage)
        {   // this is used to add an error when initializing, but not to stop the initialize processing
            // you can choose to return or continue with the initialize, or not
            initializeErrors.Add(errorMessage);
        }

        /// <summary>
        /// Only supports loading SubscribeDocumentProcessors and PublishDocumentProcessors.
        /// </summary>
        protected virtual void Initialize()
        {
            // get the object instance initialized to handle the doc processing
            this.documentProcessor =
                CreateInstanceOfProcessor(processorDef.AssemblyName, processorDef.ClassName);
        }

        public virtual void Shutdown()
        {
            // does nothing by default.
        }

        /// <summary>
        /// Failures are recorded as initialize errors and null is returned, never thrown; a class
        /// name that cannot be found adds an error.
        /// </summary>
        private IDocumentProcessorBase CreateInstanceOfProcessor(string assemblyName, string className)
        {
            // Stays null on every failure path, so documentProcessor is null whenever an error was
            // recorded.
            IDocumentProcessorBase documentProcessor = null;
            try
            {
                Assembly asm = AssemblyLoader.Load(assemblyName);
                if (asm != null)
                {
                    Type processorType = asm.GetType(className);
                    if (processorType != null)
                    {
                        // Activator.CreateInstance needs a public parameterless constructor;
                        // without one it throws, and the catch below records the failure.
                        object processor = Activator.CreateInstance(processorType);
                        if (processor is IDocumentProcessorBase)
                        {
                            documentProcessor = (IDocumentProcessorBase)processor;
                            // ProcessorDefinition returns processorDef, which the constructor
                            // assigns before Initialize runs, so the definition is already set
                            // here.
                            documentProcessor.Initialize(this.componentServices, this.ProcessorDefinition);
                        }
                        else
                        {
                            AddInitializeError(string.Format("Created Type '{0}' does not implement 'IDocumentProcessorBase'", processor.GetType().Name));
                        }
                    }
                    else
                    {
                        AddInitializeError(string.Format("Type '{0}' not found in assembly '{1}'.", className, assemblyName));
                    }
                }
                else
                {
                    AddInitializeError(string.Format("Assembly '{0}' not loaded.", assemblyName));
                }
            }
            catch (Exception ex)
            {
                // An exception adds two entries, one naming the class and one holding the
                // exception message.
                AddInitializeError(string.Format("Error creating instance of class '{0}'.", className));
                AddInitializeError(ex.Message);
            }
            return documentProcessor;
        }

        public bool Process()
        {
            return DoProcessing();
        }

        public IProcessorDefinition ProcessorDefinition
        {
            get { return this.processorDef; }
        }

        public TimeSpan ProcessRate
        {
            get
            {
                int processRate = ProcessorDefinition.ProcessRate;
                // A rate of 0 or -5 becomes 10 seconds, while 30 stays 30 seconds.
                if (processRate <= 0)  // force a minimum value!
                {
                    processRate = 10;
                }

                return new TimeSpan(0, 0, processRate);
            }
        }

        #endregion

        /// <summary>
        /// Sends document processing information to the log.
        /// </summary>
        protected void LogDocumentProcesing(int processorID, IDocument document, ProcessingLogOperation operation, IProcessedDocumentResult processingResult)
        {
            // Opens a new connection for each logged document; the finally block closes it even
            // when logging throws.
            IDbConnection connection = this.adoUtil.OpenDbConnection();
            try
            {
                DocumentCacheSubmitter.LogDocumentProcesing(connection,
                                                    adoUtil.ParameterNamePrefix,
                                                    processorID,
                                                    document,
                                                    operation,
                                                    processingResult);
            }
            finally // all code paths close the connection
            {
                connection.Close();
            }
        }
    }
}
