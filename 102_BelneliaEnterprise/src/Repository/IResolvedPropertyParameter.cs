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
	public interface IResolvedPropertyParameter
	{
		object Metadata { get; }
		string Name { get; }
		Type ParameterType { get; }
		object ParameterValue { get; }
		string ReferencedProperty { get; }
		int UniqueKey { get; }
	}
}
