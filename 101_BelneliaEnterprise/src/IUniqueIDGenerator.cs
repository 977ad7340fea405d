namespace Belnelia.Enterprise
{
	/// <summary>
	/// Features generation of unique integer valued identities.
	/// It is thread-safe to the 
	/// extent that two threads calling CreateID simultaneously 
	/// are guaranteed not to have been given the same ID.
	/// </summary>
	public interface IUniqueIDGenerator
	{

		#region Operations
		/// <summary>
		/// Assigns a new immutable unique id as the next value.  
		/// This method is thread-safe to the extent that two threads calling  
		/// CreateID simultaneously are guaranteed not to have been given 
		/// the same ID.
		/// </summary>
		/// <param name="builder">The identity builder that will receive the unique identity.</param>
		void CreateIdentity(IIdentityBuilder builder);

		/// <summary>
		/// Creates a new unique id in increment from the last used max ID.  
		/// This method is thread-safe to the extent that two threads calling  
		/// CreateID simultaneously are guaranteed not to have been given 
		/// the same ID.
		/// </summary>
		/// <returns>Unique ID</returns>
		int CreateID();
		#endregion

		#region Properties
		/// <summary>
		/// Used to specify that the unique id generator is currently operating in offline mode.
		/// </summary>
		bool IsOffline { get; }

        /// <summary>
        /// Used to specify that the unique id generator is currently operating in offline mode
        /// and needs to be re-initialized.
        /// </summary>
        bool NeedsInitialization { get; }

        /// <summary>
        /// Updates the maximum value of the generator to a greater value, in order to keep
        /// the unique id series up-to-date following an import that carries
        /// entities with greater values.
        /// </summary>
        /// <param name="max">The new maximum value of the generator.</param>
		void UpdateMaxValue(int max);

		/// <summary>
		/// Used for getting the referenced unique identity generator.
		/// </summary>
		/// <value>The referenced unique identity generator.</value>
		IUniqueIdentityGenerator ReferencedUniqueIdentityGenerator { get; }

		#endregion
	}
}
