/*
 * Exposes when an identity was created and by which user.
 */
using System;

namespace Belnelia.Enterprise
{
	public interface IIdentityAuditable
	{
		DateTime TimeCreated{ get; }
		int UserIDCreated{ get; }
		IUserDefinition UserCreated{ get; }
	}
}
