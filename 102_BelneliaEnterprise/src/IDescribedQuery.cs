namespace Belnelia.Enterprise
{
	/// <summary>
	/// Query that carries a description text string.
	/// </summary>
	public interface IDescribedQuery : IQuery
	{
		/// <summary>
		/// The description is text for the query, not part of the matching.
		/// </summary>
		string QueryDescription{ get; }
	}
}
