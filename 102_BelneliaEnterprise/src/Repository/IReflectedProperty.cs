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
	/// A property reached by name on a repository item.
	/// </summary>
	public interface IReflectedProperty
	{
		string PropertyName { get; }
		Type PropertyType { get; }
		bool CanRead { get; }
		bool CanWrite { get; }
		DateTime ValueTime { get; }
		string EvaluationError { get; }
	}
}
