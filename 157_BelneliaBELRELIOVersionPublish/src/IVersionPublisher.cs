using System;

namespace Belnelia.BELRELIO.VersionPublish
{
	/// <summary>
	/// Publishes the versions of one workspace: Initialize with the workspace, then Publish a
	/// version by its text or its major and minor numbers.
	/// </summary>
	public interface IVersionPublisher
	{
		void Initialize(string workspaceName);
		void Uninitialize();
		void Publish(String versionToPublish);
		void Publish(int majorVersion, int minorVersion);
	}
}
