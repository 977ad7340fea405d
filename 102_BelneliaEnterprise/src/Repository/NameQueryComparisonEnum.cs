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
	/// How a name query compares names.
	/// </summary>
	public enum NameQueryComparisonEnum
	{
		Exactly,
		Equal,
		BeginsWith,
		Contains,
		GreaterThan,
		GreaterThanOrEqual,
		LessThan,
		LessThanOrEqual,
	}
}
