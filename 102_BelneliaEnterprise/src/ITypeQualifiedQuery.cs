using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Provides for type qualifications within a Query.
	/// </summary>
	public interface ITypeQualifiedQuery : IQuery
	{
		/// <summary>
		/// ItemType restricts the query to items of that type.
		/// </summary>
		Type ItemType{ get; }
	}
}
