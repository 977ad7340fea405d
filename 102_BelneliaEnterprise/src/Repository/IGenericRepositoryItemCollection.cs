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
	/// A collection whose items can be added, loaded, removed and replaced one by one.
	/// </summary>
	public interface IGenericRepositoryItemCollection : IRepositoryItemCollection
	{
		void Add(IRepositoryItem item);
		void Load(IRepositoryItem item);
		void Remove(IRepositoryItem item);
		void Replace(IRepositoryItem origItem, IRepositoryItem newItem);
		IRepositoryItem Find(int ID);
		IRepositoryItem Find(string name);
		IRepositoryItem Find(Guid guid);
		IRepositoryItem Find(IQuery query);
		Type ItemType { get; }
	}
}
