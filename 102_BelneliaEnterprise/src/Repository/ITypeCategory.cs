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
	public interface ITypeCategory : ICategory
	{
		Type CategorizedType { get; }
		Type ItemType { get; }
		string CategoryName { get; }
		ICategoryMemberAtQuery CreateCategoryMemberAtQuery(DateTime time);
		bool IsMatch(IIdentityBuilder builder);
		bool IsMatch(IIdentity item);
		bool IsPotentialMatch(IIdentifier identifier);
		bool IsSubsetOf(ICategory other);
	}
}
