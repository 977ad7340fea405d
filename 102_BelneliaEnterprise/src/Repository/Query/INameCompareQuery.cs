using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	public interface INameCompareQuery : INameQuery
	{
		String QueryDescription { get; }
		String Name { get; }
		Type ItemType { get; }
		NameQueryComparisonEnum ComparisonMode { get; }
		bool CaseSensitive { get; }
	}
}
