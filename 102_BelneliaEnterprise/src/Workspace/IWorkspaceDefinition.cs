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
	/// A named workspace and where its configuration comes from.
	/// </summary>
	public interface IWorkspaceDefinition
	{
		String Name { get; set; }
		ConfigurationType Type { get; set; }
		String AssemblyName { get; set; }
		String ClassTypeName { get; set; }
		String ConfigurationSource { get; set; }
		String ConfigurationPath { get; set; }
		String ConfigurationAttributes { get; set; }
		WorkspaceConnectionType ConnectionType { get; set; }
		String WebServiceUrl { get; set; }
		IWorkspaceSpecification WorkspaceSpecification { get; }
	}
}
