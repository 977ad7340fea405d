namespace Belnelia.Enterprise.Repository {
	/// <summary>
	/// A simple class to provide a deleted item query based onlyon the identity.
	/// </summary>
	public class DeletedItemQuery : IDeletedItemQuery {

		private readonly IIdentifierID identifierID;

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="identifierID">The identifier for the object type and instance to find deleted items for.</param>
		public DeletedItemQuery(IIdentifierID identifierID) {
			// No null check is made here; a null identifier surfaces as NullReferenceException
			// when an ID property is read.
			this.identifierID = identifierID;
		}

		#region IIdentifierID Members

		/// <summary>
		///<see cref="IIdentifierID"/>
		/// </summary>
		public int CollectionID { get { return identifierID.CollectionID; } }

		/// <summary>
		///<see cref="IIdentifierID"/>
		/// </summary>
		public int ComponentID { get { return identifierID.ComponentID; } }

		/// <summary>
		///<see cref="IIdentifierID"/>
		/// </summary>
		public int InstanceID { get { return identifierID.InstanceID; } }

		#endregion
	}
}
