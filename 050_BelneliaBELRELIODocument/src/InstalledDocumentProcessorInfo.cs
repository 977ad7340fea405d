using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Describes an installed document processor: display name, description, and the assembly and
	/// class it is loaded from.
	/// </summary>
	public class InstalledDocumentProcessorInfo : IInstalledDocumentProcessorInfo
	{
		#region Fields

		private readonly string name;
		private readonly string description;
		private readonly string assemblyName;
		private readonly string className;
		private readonly ProcessorType processorType;

		#endregion
		
		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="InstalledDocumentProcessorInfo"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="assemblyName">Name of the assembly.</param>
		/// <param name="className">Name of the class.</param>
		/// <param name="processorType">Type of the processor.</param>
		public InstalledDocumentProcessorInfo(string name, string description, string assemblyName, string className, ProcessorType processorType)
		{
			// All values are stored as given, with no null or empty checks;
			// ProcessorAttributesBuilder.LoadDocProcessor returns null when the assembly or class
			// name is null or empty.
			this.name = name;
			this.description = description;
			this.assemblyName = assemblyName;
			this.className = className;
			this.processorType = processorType;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets Name of the Assembly
		/// </summary>
		public string AssemblyName
		{
			get { return this.assemblyName; }
		}

		/// <summary>
		/// Gets Name of the Class.
		/// </summary>
		public string ClassName
		{
			get { return this.className; }
		}
        
        /// <summary>
        /// Gets Description.
        /// </summary>
		public string Description
		{
			get { return this.description; }
		}
        
        /// <summary>
        /// Gets Name.
        /// </summary>
		public string Name
		{
			get { return this.name; }
		}
        
        /// <summary>
        /// Gets Type of the Processor.
        /// </summary>
		public ProcessorType ProcessorType
		{
			get { return this.processorType; }
		}

		#endregion
	}
}
