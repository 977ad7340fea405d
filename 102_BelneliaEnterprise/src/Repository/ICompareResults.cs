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
	public interface ICompareResults
	{
		IComparedItemInformation BaseItem { get; }
		IComparedItemInformation ComparedItem { get; }
		string GenerateXmlString();
		string GenerateEvaluatedXmlString();
		void EvaluateDifferences ( IQueryProcessor queryProcessor );
		void SetFormattedTimesToLocal (bool mode );
		void AddDifference(IItemDifference difference );
		IItemDifference [] Differences { get; }
	}
}
