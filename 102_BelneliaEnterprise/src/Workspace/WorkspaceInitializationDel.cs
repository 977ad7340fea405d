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
	public delegate void WorkspaceInitializationDel(bool loadError, string status);
}
