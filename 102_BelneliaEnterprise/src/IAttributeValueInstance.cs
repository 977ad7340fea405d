namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IAttributeValueInstance.
	/// </summary>
	public interface IAttributeValueInstance
	{
		/// <summary>
		/// IsRequired is false for container attributes, as described on
		/// IAttributeDictionaryBuilder.IsRequired.
		/// </summary>
		string Name{ get; }
		string Value{ get; }
		bool IsRequired{ get; }
	}
}
