namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable holder for the alias value.
	/// </summary>
	public interface IAliasValue
	{

		/// <summary>
		/// This property is the alias value name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// True if the AliasValue represents a default value
		/// that isn't part of the actual alias definition.
		/// </summary>
		bool ImplicitAliasName { get; }

		/// <summary>
		/// This property is the alias value ID, which may be unknown.
		/// </summary>
		int ID { get; }

		/// <summary>
		/// True if the AliasValue represents a default value
		/// that isn't part of the actual alias definition.
		/// </summary>
		bool ImplicitAliasID { get; }
	}

}
