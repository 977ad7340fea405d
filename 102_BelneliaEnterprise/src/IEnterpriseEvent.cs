using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// An event raised by a component and passed on to the clients of the workspace.
	/// </summary>
	public interface IEnterpriseEvent
	{
	}
}
