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
	public interface IRepositoryItemCollection : IEnumerable, IIdentity
	{
		bool CanProcess(Type queryType, Type resultType);
		void CopyTo(Array array, int index);
		int Count { get; }
		IRepositoryItemBuilder CreateBuilder();
		IRepositoryItem Find(int ID);
		IRepositoryItem Find(string name);
		IRepositoryItem Find(Guid guid);
		IRepositoryItem Find(IQuery query);
		IRepositoryItem[] FindMultiple(string name);
		IRepositoryItem[] FindMultiple(IQuery query);
		Guid Guid { get; }
		int ID { get; }
		bool IsFixed { get; }
		Type ItemType { get; }
		string Name { get; }
		IUniqueIdentityGenerator CollectionIdGenerator { get; }
		ValidationException[] Validate(IRepositoryItem item, int maxErrors);
		IRepositoryItemCollectionAt At(DateTime time);
	}
}
