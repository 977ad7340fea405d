using System;
namespace Belnelia.Enterprise
{
	/// <summary>
	/// IUserDefinition -- an interface for representing a user within an enterprise
	/// software application.
	/// </summary>
	public interface IUserDefinition : IIdentity
	{
		/// <summary>
		/// UserID is the unique identity, and UserName is the login name.
		/// </summary>
		int Ind2User{ get; }
		DateTime TimeEntered{ get; }

		// Holds a unique identity
		int UserID{ get; }

		// Holds human login names
		string UserName{ get; }

		// Holds company domains
		string Domain{ get; }
		string Description{ get; }

		/// <summary>
		/// Built from the user name together with the domain.
		/// </summary>
		string FullUserName{ get; }
	}
}
