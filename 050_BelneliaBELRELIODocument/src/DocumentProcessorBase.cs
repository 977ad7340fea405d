using System.Xml.Schema;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for DocumentProcessorBase.
	/// </summary>
	public abstract class DocumentProcessorBase : IDocumentProcessorBase
	{
        /// <summary>
        /// Set by the public Initialize overload before the protected hook runs, so subclasses can
        /// use it inside their own Initialize override.
        /// </summary>
        protected Belnelia.Enterprise.IComponentServices componentServices = null;
        protected int processorDefID;
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(DocumentProcessorBase));

		public DocumentProcessorBase()
		{
		}

        /// <summary>
        /// Each concrete base class fixes this to the kind of processor it implements.
        /// </summary>
        public abstract ProcessorType ProcessorType
        {
            get;
        }

        /// <summary>
        /// Name of the sender placed into combined documents.
        /// </summary>
        protected abstract string DocumentSender();

        /// <summary>
        /// Sub classes should override to hook into initialization.
        /// </summary>
        protected virtual void Initialize(IProcessorDefinition processorDefinition)
        {
            LogHelper.Info(diagnosticLog, "DocumentProcessorBase", "Initialize",
                "Processor for ProcessDefinition: '{0}' Initialized", processorDefinition.Name);
        }

        /// <summary>
        /// Sub classes should override to add specific IProcessorAttributeInstance instances.
        /// Nulls should not be allowed.
        /// </summary>
        protected virtual IProcessorAttributeInstance CreateProcessorAttributeInstance(string attributeMetaData)
        {
            return null;
        }

        /// <summary>
        /// Sub classes should override to indicate whether attributes are required.
        /// </summary>
        protected virtual bool AreAttributesRequired
        {
            get
            {
                return false;
            }
        }

        #region IDocumentProcessorBase Members

        /// <summary>
        /// Returns whatever the subclass builds; the base implementation returns null.
        /// </summary>
        public IProcessorAttributeInstance GetProcessorAttributeInstance(string attributeMetaData)
        {
            return CreateProcessorAttributeInstance(attributeMetaData);
        }

        /// <summary>
        /// Stores the services and definition ID first, then calls the overridable hook, so
        /// overrides see both already assigned.
        /// </summary>
        public void Initialize(IComponentServices componentServices, IProcessorDefinition processorDefinition)
        {
            this.componentServices = componentServices;
            processorDefID = processorDefinition.ID;
            Initialize(processorDefinition);
        }

        public int ProcessorDefinitionID
        {
            get
            {
                return processorDefID;
            }
        }

        public bool RequiresAttributes
        {
            get
            {
                return AreAttributesRequired;
            }
        }

        #endregion
    }
}
