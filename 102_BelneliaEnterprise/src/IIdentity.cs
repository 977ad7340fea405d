using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// An interface which encapsulates the basic properties of an
	/// enterprise component: an ID, Globally Unique Identifier (Guid), and a Name.
	/// </summary>
	public interface IIdentity
	{
		/// <summary>
		/// An item is identified by its ID, guid and name together.
		/// </summary>
		int ID{ get; }
		Guid Guid{ get; }
		string Name{ get; }
	}
}
