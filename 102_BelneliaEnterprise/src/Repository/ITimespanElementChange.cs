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
	/// An element of an old timeline and the elements of the new timeline that replace it.
	/// </summary>
	public interface ITimespanElementChange
	{
		ITimespanElement OldElement { get; }
		ITimespanElement[] NewElements { get; }
	}
}
