/*
 * Gives repository access by type: get a repository or collection, get a builder for a collection
 * and item, and pass builders to AddItem or ModifyItem; RemoveItem takes a delete date, and
 * ParseIdentifier turns a string into an identifier object.
 */
using System;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IRepositoryProvider.
	/// </summary>
	public interface IRepositoryProvider
	{

        IRepository GetRepository(Type theType, bool emptyRepo);

        IRepositoryItemCollection GetCollection(Type theType);

        IRepositoryItemBuilder GetBuilder(IRepositoryItemCollection collection, IRepositoryItem item);

        IRepositoryItem AddItem(IRepositoryItemBuilder newItemBuilder);

        IRepositoryItem ModifyItem(IRepositoryItem oldItem, IRepositoryItemBuilder newItemBuilder);

        void RemoveItem(IRepositoryItem item, DateTime deleteDate);

        object ParseIdentifier(string identifier);
    }
}
