using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This interface encapsulates the properties of an IIdentity plus an auditable trail
	/// consisting of DateTime Created and a UserID Creater properties.
	/// </summary>
	public interface IIdentityAuditableBuilder : IIdentityBuilder
	{
		/// <summary>
		/// These setters let a builder store the creation time and the user ID of the creator.
		/// </summary>
		int UserIDCreated{ get; set; }
		DateTime TimeCreated{ get; set; }
	}
}
