using System.Collections;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// IAndQuery processes a chain of member queries.
	/// </summary>
	public interface IAndQuery : IDescribedQuery
	{
		/// <summary>
		/// Member queries are processed in order.
		/// </summary>
		ICollection MemberQueries{ get; }
	}
}
