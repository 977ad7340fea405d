namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IQueryBuilder.
	/// </summary>
	public interface IQueryBuilder
	{
		/// <summary>
		/// Resets builder back to unused state.
		/// </summary>
		void Clear();

		/// <summary>
		/// Creates a copy of the builder with all query internals intact to allow the
		/// caller to make a copy version of an originally configured query.
		/// </summary>
		/// <returns></returns>
		IQueryBuilder Clone();

		/// <summary>
		/// Generates <see cref="IQuery"/> based upon configuration of query builder.
		/// </summary>
		/// <returns>Newly constructed <see cref="IQuery"/></returns>
		IQuery CreateQuery();
	}
}
