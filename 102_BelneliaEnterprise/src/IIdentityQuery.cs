using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This interface definition captures IIdentity properties for use in queries.  It also includes a
	/// IIdentity property that can be used to suppy a complete IIdentity data structure to the
	/// query, so that when ambiguity exists between priority of Name vs Guid like ID's, the query
	/// can suppy both structures, use the one of preference, but then fall back upon the other to find values.
	/// For example, in the ProductionMovementsPlanning component, if a move identifier is encountered that 
	/// uses one property (like a Guid) but resolves the object using a different property (like a Name), then
	/// the first select request using a JMSQuery can use the OR technique which looks for values on multiple
	/// items.  It can then take the identity values selected and use them to construct a query on it's side
	/// of the software.  This is a fairly uncommon/heavy weight operation.  A far lighter weight response
	/// would be to use a query that defines the desired guid and the object identity simultaneously.  When
	/// the implementing class sees whether the guid and the IIdentity info match what it has, then it
	/// doesn't spend any time correcting itself.  Much faster, while it has no affect on software
	/// not fully utilizing the IIdentity portion of the query.
	/// </summary>
	public interface IIdentityQuery : IQuery
	{
		/// <summary>
		/// When Guid and Name disagree, ObjectIdentity lets the query fall back to the other value.
		/// </summary>
		int ID{ get; }
		Guid Guid{ get; }
		string Name{ get; }
		/// <summary>
		/// Implementations that match both the guid and the identity can skip extra lookups, and
		/// queries that ignore this property are unaffected.
		/// </summary>
		IIdentity ObjectIdentity{ get; }
	}
}
