namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines information that identifies the processor objects that are installed on the
	/// document server.
	/// </summary>
	public interface IInstalledDocumentProcessorInfo
	{
		/// <summary>
		/// Processor name.
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Processor description.
		/// </summary>
		string Description { get; }
		/// <summary>
		/// Processor assembly name.
		/// </summary>
		string AssemblyName { get; }
		/// <summary>
		/// Processor class name.
		/// </summary>
		string ClassName { get; }
		/// <summary>
		/// Processor type.
		/// </summary>
		ProcessorType ProcessorType { get; }
	}
}
