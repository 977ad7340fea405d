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
	public interface IAuditedTimespanElement : ITimespanElement, IIdentityAuditable
	{
		DateTime TimeLastChanged { get; }
		int UserIDLastChanged { get; }
		IUserDefinition UserLastChanged { get; }
		// An audited element has one creation time, whether reached as element or as auditable.
		new DateTime TimeCreated { get; }
	}
}
