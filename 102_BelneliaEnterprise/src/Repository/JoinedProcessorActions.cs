using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.Enterprise.Repository.Query;
namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// What a joined query processor is asked to do.
	/// </summary>
	public enum JoinedProcessorActions
	{
		Add,
		Remove,
		Replace,
		Set,
		Update,
		Clear,
		Connect,
		Disconnect,
	}
}
