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
	/// A value to write to a reflected property, and the value it must hold first (null: no check).
	/// </summary>
	public interface IReflectedPropertyWriteValue : IReflectedPropertyValue
	{
		object ValidationValue { get; }
	}
}
