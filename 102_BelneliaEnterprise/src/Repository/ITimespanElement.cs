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
	public interface ITimespanElement : IRepositoryItem
	{
		ITimespanElement At(DateTime t);
		ITimespanElement[] Elements { get; }
		DateTime LifetimeBegin { get; }
		DateTime LifetimeEnd { get; }
		DateTime TimeBegin { get; }
		DateTime TimeEnd { get; }
		DateTime[] TransitionTimes { get; }
		int VersionID { get; }
		DateTime TimeCreated { get; }
	}
}
