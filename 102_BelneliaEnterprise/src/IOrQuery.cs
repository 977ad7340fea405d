using System.Collections;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// IOrQuery processes a chain of queries.  In the case of successful result sets
	/// occurring at the <b>end</b> of the queries, the resulting set is the <b>union</b>
	/// of all of the queries processed.  However, in the event of no results, the resulting
	/// set is the <b>result</b> of the <b>last</b> result.
	/// </summary>
	public interface IOrQuery : IDescribedQuery
	{
		/// <summary>
		/// If results are found, the union of all member queries is returned; if none are found,
		/// the result of the last query is returned.
		/// </summary>
		ICollection MemberQueries{ get; }
	}
}
