using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Pairs a processor definition with its saved settings XML and creates the processor's typed
	/// settings on first request.
	/// </summary>
	[System.Serializable]
	public class ProcessorAttributes : IProcessorAttributes
	{
		#region Fields

		private readonly ProcessorDefinition processorDefinition;
		private readonly string attributeMetaData;
		[System.NonSerialized]
		private IProcessorAttributeInstance attributesInstance;
        
		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessorAttributes"/> class.
		/// </summary>
		/// <param name="processorDefinition">The processor definition.</param>
		/// <param name="attributeMetaData">The attribute meta data.</param>
		public ProcessorAttributes(ProcessorDefinition processorDefinition, string attributeMetaData)
        {
            this.processorDefinition = processorDefinition;
            this.attributeMetaData = attributeMetaData;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the attribute meta data.
		/// </summary>
		/// <value>The attribute meta data.</value>
		public string AttributeMetaData
        {
            get { return this.attributeMetaData; }
		}

		/// <summary>
		/// Gets the processor attribute instance.
		/// </summary>
		/// <value>The processor attribute instance.</value>
		public IProcessorAttributeInstance ProcessorAttributeInstance
		{
			get 
            { 
                if (this.attributesInstance == null)
                {
                    // Loads the processor assembly and creates an instance by reflection on each
                    // read until an instance is obtained.
                    IDocumentProcessorBase docProcessor = ProcessorAttributesBuilder.LoadDocProcessor(processorDefinition.AssemblyName, processorDefinition.ClassName);
                    if (docProcessor != null && docProcessor.RequiresAttributes)
                    {
                        // Stays null when the processor is not found or needs no settings, so
                        // later reads try the load again.
                        attributesInstance = docProcessor.GetProcessorAttributeInstance(attributeMetaData);
                    }
                }
                return this.attributesInstance; 
            }
		}

		#endregion
	}
}
