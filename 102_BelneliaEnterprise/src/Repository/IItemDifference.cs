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
	public interface IItemDifference
	{
		void EvaluateDifferences(IQueryProcessor queryProcessor);
		void AddDifference(IItemDifference difference);
		bool HasDifferences { get; }
		bool HasData { get; }
		IItemDifference[] Differences { get; }
		string FieldName { get; set; }
		string FormattedFieldName { get; }
		IDifferenceReferencedItem FieldNameFormatter { get; set; }
		IDifferenceReferencedItem NewValueReferenceInfo { get; set; }
		bool ConvertTimesToLocal { get; set; }
		string FormattedNewValue { get; }
		object NewValue { get; set; }
		IDifferenceReferencedItem OldValueReferenceInfo { get; set; }
		string FormattedOldValue { get; }
		object OldValue { get; set; }
		string OldTypeName { get; set; }
		string NewTypeName { get; set; }
		string FullPath { get; }
		bool HasValues { get; }
		bool AreValuesDifferent { get; }
	}
}
