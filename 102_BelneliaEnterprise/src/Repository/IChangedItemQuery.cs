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
	public interface IChangedItemQuery : IQuery
	{
		DateTime ChangedAfter { get; set; }
		DateTime ChangedBefore { get; set; }
		int ChangedBy { get; set; }
		int VersionID { get; set; }
		void AddCategory(ICategory category);
		ICategory[] Categories { get; }
		string NameFilter { get; set; }
		void AddItemQuery(ITypeQualifiedQuery query);
		ITypeQualifiedQuery[] ItemQueries { get; }
		void AddItemType(Type type);
		System.Type[] ItemTypes { get; }
	}
}
