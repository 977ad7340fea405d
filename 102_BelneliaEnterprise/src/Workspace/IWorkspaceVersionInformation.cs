using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// The version of a workspace's content: name, numbers and strategy.
	/// </summary>
	public interface IWorkspaceVersionInformation
	{
		WorkspaceConnectionType ConnectionType { get; }
		string Name { get; }
		string VersionName { get; }
		int MajorVersion { get; }
		int MinorVersion { get; }
		int ReleaseVersion { get; }
		VersionStrategyEnum VersionStrategy { get; }
	}
}
