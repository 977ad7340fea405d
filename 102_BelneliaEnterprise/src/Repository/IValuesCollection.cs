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
	/// A named collection of values of a repository, addressed by value ID.
	/// </summary>
	public interface IValuesCollection : IIdentity
	{
		IValue Find(int id);
		void Remove(IValue value);
	}
}
