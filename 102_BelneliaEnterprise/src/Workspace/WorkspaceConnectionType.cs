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
	/// How a workspace reaches its content.
	/// </summary>
	public enum WorkspaceConnectionType
	{
		Undefined,
		Unknown,
		Off,
		Database,
		RDBMS,
		XmlFiles,
		WebService,
		WEBSERVICE,
		ADSA,
		Direct,
		Remote,
		Prompt,
		AskAtStart,
		OpenWorkspaceConnectForm,
	}
}
