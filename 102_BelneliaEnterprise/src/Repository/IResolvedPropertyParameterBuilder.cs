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
	public interface IResolvedPropertyParameterBuilder
	{
		void Clear();
		IResolvedPropertyParameter CreateParameter();
		object Metadata { get; set; }
		string Name { get; set; }
		Type ParameterType { get; set; }
		object ParameterValue { get; set; }
		string ReferencedProperty { get; set; }
		int UniqueKey { get; set; }
	}
}
