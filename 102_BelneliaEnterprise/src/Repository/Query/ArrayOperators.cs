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
	/// <summary>
	/// How a query compares against the elements of an array property: any element, or all of them.
	/// </summary>
	public enum ArrayOperators
	{
		ANY,
		ALL,
		Some = ANY,
		// No array processing chosen yet.
		None = -1,
	}
}
