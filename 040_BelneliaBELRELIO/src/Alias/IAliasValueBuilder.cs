namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is a mutable holder for the alias value.
	/// </summary>
	public interface IAliasValueBuilder
	{

		/// <summary>
		/// This property is the alias value name.
		/// </summary>
		string Name { get; set; }


		/// <summary>
		/// True if the AliasValue represents a default value
		/// that isn't part of the actual alias definition.
		/// </summary>
		bool ImplicitAliasName { get; set; }

		/// <summary>
		/// This property is the alias value ID, which may be unknown.
		/// </summary>
		int ID { get; set; }


		/// <summary>
		/// True if the AliasValue represents a default value
		/// that isn't part of the actual alias definition.
		/// </summary>
		bool ImplicitAliasID { get; set; }
	}

}
