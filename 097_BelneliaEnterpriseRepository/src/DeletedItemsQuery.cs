namespace Belnelia.Enterprise.Repository {
	/// <summary>
	/// A simple class to provide a query returning all deleted items.
	/// </summary>
	public class DeletedItemsQuery : IDeletedItemsQuery {
		/// <summary>
		/// The constructor.
		/// </summary>
		public DeletedItemsQuery() {
		}
	}
}
