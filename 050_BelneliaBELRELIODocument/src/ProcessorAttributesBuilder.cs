using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Keeps processor settings in step with a definition builder whose assembly or class can
	/// change while it is being edited.
	/// </summary>
	public class ProcessorAttributesBuilder : IProcessorAttributesBuilder
	{
        #region Fields

		private ProcessorDefinitionBuilder builder;
		private IDocumentProcessorBase docProcessor;
		private IProcessorAttributeInstance attributesInstance;
		private string assemblyName = string.Empty;
		private string className = string.Empty;
		private string attributeMetaData = string.Empty;

        #endregion

		#region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessorAttributesBuilder"/> class.
        /// </summary>
        /// <param name="builder">The builder.</param>
		public ProcessorAttributesBuilder(ProcessorDefinitionBuilder builder)
        {
            this.builder = builder;
		}

        /// <summary>
        /// Loads the doc processor.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="className">Name of the class.</param>
		public static IDocumentProcessorBase LoadDocProcessor(string assemblyName, string className)
		{
			System.Reflection.Assembly assembly = null;
			System.Type type = null;
			IDocumentProcessorBase docProcessor = null;

			// Returns null, rather than throwing, for empty names, a missing assembly or type, or
			// a type that does not implement IDocumentProcessorBase.
			if (!string.IsNullOrEmpty(assemblyName) && !string.IsNullOrEmpty(className) )
			{
				assembly = AssemblyLoader.Load(assemblyName);
				if( assembly != null && !string.IsNullOrEmpty(className) )
				{
					type = assembly.GetType(className);
					if( type != null )
					{
						// Needs a public parameterless constructor; exceptions from it are not
						// caught.
						object processor = Activator.CreateInstance(type);
						if( processor is IDocumentProcessorBase )
						{
							docProcessor = (IDocumentProcessorBase)processor;
						}
					}
				}
			}
			return docProcessor;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the attribute meta data.
		/// </summary>
		/// <value>The attribute meta data.</value>
		public string AttributeMetaData
		{
			get
			{
				if (this.attributesInstance != null)
				{
					return this.attributesInstance.AttributeMetaData;
				}
				else
				{
					return this.attributeMetaData;
				}
			}
			set
			{
				// Setting raw XML drops the typed instance so the next read parses the new text.
				this.attributesInstance = null;
				this.attributeMetaData = value;
			}
		}

		/// <summary>
		/// Gets the processor attribute instance.
		/// </summary>
		/// <value>The processor attribute instance.</value>
		public IProcessorAttributeInstance ProcessorAttributeInstance
		{
            get 
            {
                // A change of assembly or class name on the definition builder invalidates the
                // loaded processor and its settings instance.
                if ((this.assemblyName == null) || (this.assemblyName != builder.AssemblyName) ||
                    (this.className == null) || (this.className != builder.ClassName))
                {
                    this.docProcessor = null;
                    this.assemblyName = builder.AssemblyName;
                    this.className = builder.ClassName;

                    // save off the previous attributes, as they may still be valid
                    if (this.attributesInstance != null)
                    {
                        // The old settings XML is kept and passed to the new processor, which may
                        // still accept it.
                        this.attributeMetaData = this.attributesInstance.AttributeMetaData;
                    }
				    this.attributesInstance = null;
                }

                if (this.attributesInstance == null)
                {
                    if (this.docProcessor == null)
                    {
                        // The processor is cached and reloaded only after the names change.
                        this.docProcessor = LoadDocProcessor(this.assemblyName, this.className);
                    }
                    if (docProcessor != null && docProcessor.RequiresAttributes)
                    {
                        attributesInstance = docProcessor.GetProcessorAttributeInstance(this.attributeMetaData);

                        // once we have valid attributes, we no longer need this.attributeMetaData
                        if (attributesInstance != null)
                        {
                            // Clearing the XML here means the getter above now reads only from the
                            // live instance.
                            this.attributeMetaData = string.Empty;
                        }
                    }
                }
                return this.attributesInstance;
            }
		}

		#endregion
	}
}
