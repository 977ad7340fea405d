/*
 * Collects the pending changes of a set of repositories into changed-item records filtered by a
 * query. The constructor maps each collection's item type to its repository. It then groups each
 * repository's pending changes by item type and by item identifier. Types are screened with
 * ItemTypeSelected, and each identifier group becomes one candidate. ItemSelected decides whether
 * a candidate is recorded as a ChangedItem carrying one version with one time slice.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Repository
{
	public class ChangedItemsInformationBuilder : IChangedItemsInformationEx
	{
		private readonly IRepository[] repositoryList;
		private readonly Dictionary<Type, IRepository> repoByItemType = new Dictionary<Type, IRepository>();
		private List<IChangedItem> changedItems = new List<IChangedItem>();

		public ChangedItemsInformationBuilder(IRepository[] repositoryList, IChangedItemQuery query)
		{
			this.repositoryList = repositoryList;
			
			// build the repo by itemtype map
			foreach(IRepository repo in repositoryList)
			{
				foreach(IRepositoryItemCollection collection in repo.Collections)
				{
					// Dictionary.Add throws ArgumentException if two collections, in the same or
					// different repositories, report the same item type.
					repoByItemType.Add(collection.ItemType, repo);
				}
			}

			this.BuildChangedItemList(query);
		}

		#region Private methods
		private void BuildChangedItemList(IChangedItemQuery query)
		{
			// The foreach casts every repository to RepositoryBase, so any other IRepository
			// implementation fails here with InvalidCastException.
			foreach(RepositoryBase repo in repositoryList)
			{
				AddChangesFromRepo(repo, query);
			}
		}

		private void AddChangesFromRepo(RepositoryBase repo, IChangedItemQuery query)
		{
			// Get a list of the changes in the repository
			// Group these into item types and then into complete 
			// item indentifiers. 
			Dictionary<Type, Dictionary<IIdentifier, List<IRepositoryChange>>> orgPendingChangeList = 
				new Dictionary<Type, Dictionary<IIdentifier, List<IRepositoryChange>>>();
			
			IRepositoryChange[] pending = repo.PendingChanges;
		
			GroupChanges(pending, orgPendingChangeList);

			foreach(KeyValuePair<Type, Dictionary<IIdentifier, List<IRepositoryChange>>> keyVal in 
				orgPendingChangeList)
			{
				if (ItemTypeSelected(query, keyVal.Key))
				{
					foreach(KeyValuePair<IIdentifier, List<IRepositoryChange>> keyValEntry in 
						keyVal.Value)
					{
						AddChangedItem(keyVal.Key, keyValEntry.Key, keyValEntry.Value, query);
					}
				}
			}
		}

		private void AddChangedItem(Type itemType, IIdentifier iIdentifier, List<IRepositoryChange> list, 
			IChangedItemQuery query)
		{
			// Find the details for the changes for this item.
			IRepositoryItem item = null;

			// The change group is handed to RepositoryChangedItemTimeSliceDetails, which also
			// serves as the slice information added below; its Item is preferred, and BaseItem is
			// used when Item is null.
			RepositoryChangedItemTimeSliceDetails details = new RepositoryChangedItemTimeSliceDetails(list);
			if (details.Item != null) 
			{
				item = details.Item;
			} 
			else 
			{
				item = details.BaseItem;
			}
			if(ItemSelected(query, item))
			{
				int VersionID = this.GetItemVersionID(list);
				// Build the version information 
				ChangedItemVersionInformation versioninformation = new ChangedItemVersionInformation(VersionID);

				// Build the timeslice information 
				versioninformation.AddTimeSliceInformation(details);

				// Build the itemInfo.
				if (item != null)
				{
					// Reached only when the group yielded an item; otherwise nothing is recorded
					// even if the filters accepted it.
					ChangedItem itemInfo = new ChangedItem(itemType);
					itemInfo.ID = item.ID;
					itemInfo.Name = item.Name;
					itemInfo.Guid = item.Guid;

					// Put it all together.
					itemInfo.AddVersionInformation(versioninformation);

					this.changedItems.Add(itemInfo);
				}
			}
		}

		public static bool ItemSelected(IChangedItemQuery query, IRepositoryItem item)
		{
			// A null query selects every item. Otherwise the name, category and item-query filters
			// all run and each can clear the selection, so an item must pass every filter that is
			// set.
			if (query != null)
			{
				bool selectItem = true;

				// Filter by Name if set.
				if (!string.IsNullOrEmpty(query.NameFilter))
				{
					if(!ReflectedPropertyEqualsQuery.StringMatchesMask(item.Name, query.NameFilter))
					{
						selectItem = false;
					}
				}

				// Filter by Category if set.
				if (query.Categories != null && query.Categories.Length != 0) 
				{
					// Categories combine as alternatives: one matching category is enough.
					bool isInCategory = false;
					foreach(ICategory category in query.Categories)
					{
						if (category.IsMatch(item))
						{
							isInCategory = true;
							break;
						}
					}
					if (isInCategory == false)
					{
						selectItem = false;
					}
				}

				// Filter by itemqueries if set.
				if (query.ItemQueries != null && query.ItemQueries.Length != 0)
				{
					bool anyQueryFits = false;
					bool anyQueryMatches = false;
					foreach(ITypeQualifiedQuery itemQuery in query.ItemQueries)
					{
						// Item queries whose type does not fit are ignored. The selection is
						// cleared when item queries fit and none of them matches.
						if (item.RepositoryItemType.IsAssignableFrom(itemQuery.ItemType))
						{
							anyQueryFits = true;
							// A query fits when its type is the item's type or derives from it. A
							// fitting query that is none of the three qualified kinds matches any
							// item. Example: a name query for "A" and an ID query for 7 both fit
							// an item named "B" with ID 7; the ID query matches, so the item stays
							// selected.
							bool queryMatches = true;
							if (itemQuery is ITypeQualifiedName)
							{
								if (item.Name != ((ITypeQualifiedName)itemQuery).Name)
								{
									queryMatches = false;
								}
							}
							else if (itemQuery is ITypeQualifiedIdentifier)
							{
								if (item.ID != ((ITypeQualifiedIdentifier)itemQuery).ID)
								{
									queryMatches = false;
								}
							}
							else if (itemQuery is ITypeQualifiedGuid)
							{
								if (item.Guid != ((ITypeQualifiedGuid)itemQuery).Guid)
								{
									queryMatches = false;
								}
							}
							if (queryMatches)
							{
								anyQueryMatches = true;
							}
						}
					}
					if (anyQueryFits && !anyQueryMatches)
					{
						selectItem = false;
					}
				}

				return selectItem;
			}
			return true;
		}

		public static bool ItemTypeSelected(IChangedItemQuery query, Type type)
		{
			// With no query, or with ItemTypes and ItemQueries both null or empty, every type
			// passes. Otherwise the grouped type passes when any requested type equals it or
			// derives from it. Example: a group under a base type passes a request for a derived
			// type, but not the reverse.
			if (query != null)
			{
				// filter by selected types
				if ((query.ItemTypes != null && query.ItemTypes.Length != 0) ||
					(query.ItemQueries != null && query.ItemQueries.Length != 0))
				{
					if (query.ItemTypes != null)
					{
						foreach(Type itemType in query.ItemTypes)
						{
							if (type.IsAssignableFrom(itemType))
							{
								return true;
							}
						}
					}
					if (query.ItemQueries != null)
					{
						foreach(ITypeQualifiedQuery typeQuery in query.ItemQueries)
						{
							if (type.IsAssignableFrom(typeQuery.ItemType))
							{
								return true;
							}
						}
					}
					return false;
				}
			}
			return true;
		}

		private int GetItemVersionID(List<IRepositoryChange> list)
		{
			IRepositoryItem item = null;
			if (list != null)
			{
				// Uses the group's last change. GroupChanges creates a list only when adding a
				// change to it, so the list is never empty here.
				IRepositoryChange last = list[list.Count-1];
				if (last != null)
				{
					if (last is IAddItem)
					{
						item = ((IAddItem) last).Item;
					}
					else if (last is IModifyItemAt)
					{
						item = ((IModifyItemAt)last).NewItem;
					}
					else if (last is IReplaceItem)
					{
						item = ((IReplaceItem) last).NewItem;
					}
					else if (last is IDeleteItemAt)
					{
						// IDeleteItemAt is derived from IReplaceItem and has new item.
						// Replace in the repository with a timeend but leaving as current version
						item = ((IReplaceItem) last).NewItem;
					}
					else if (last is IRemoveItem)
					{
						// IRemoveItem removes the item from the repository so use the removed item.
						item = ((IRemoveItem) last).Item;
					}
				}
				if(item != null && item is IAuditedTimespanElement)
				{
					return ((IAuditedTimespanElement) item).VersionID;
				}
			}
			// 0 is returned when the last change yields no item or the item is not an
			// IAuditedTimespanElement.
			return 0;
		}

		private void GroupChanges(IRepositoryChange[] pendingChanges, 
			Dictionary<Type, Dictionary<IIdentifier, List<IRepositoryChange>>> changeList)
		{
			foreach(IRepositoryChange change in pendingChanges)
			{
				IRepositoryItem item = null;
				// Each change is keyed by one item: the added item, the previous item of a modify
				// or replace, or the removed item. Changes that yield no item are dropped.
				if (change is IAddItem)
				{
					item = ((IAddItem) change).Item;
				}
				else if (change is IModifyItemAt)
				{
					item = ((IModifyItemAt)change).PreviousItem;
				}
				else if (change is IReplaceItem)
				{
					item = ((IReplaceItem) change).PreviousItem;
				}
				else if (change is IRemoveItem)
				{
					item = ((IRemoveItem) change).Item;
				}
				else if (change is IDeleteItemAt)
				{
					// IDeleteItemAt is derived from IReplaceItem and has new item.
					// Replace in the repository with a timeend but leaving as current version
					item = ((IReplaceItem) change).NewItem;
				}

				if (item != null)
				{
					Type itemType = item.RepositoryItemType;
					Dictionary<IIdentifier, List<IRepositoryChange>> itemChangeList;
					List<IRepositoryChange> identifierChangeList;

					changeList.TryGetValue(itemType, out itemChangeList);
					if (itemChangeList == null)
					{
						itemChangeList = new Dictionary<IIdentifier, List<IRepositoryChange>>();
						changeList.Add(itemType, itemChangeList);
					}
					
					// Changes are merged under one key only when the identifiers they create are
					// equal under IIdentifier's Equals and GetHashCode; within a group, changes
					// keep the order of PendingChanges.
					IIdentifier itemIdentifier = item.CreateIdentifier();

					itemChangeList.TryGetValue(itemIdentifier, out identifierChangeList);
					if (identifierChangeList == null)
					{
						identifierChangeList = new List<IRepositoryChange>();
						itemChangeList.Add(itemIdentifier, identifierChangeList);
					}
					identifierChangeList.Add(change);
				}
			}
		}

		#endregion

		#region IChangedItemsInformationEx Members

		public IRepository[] RepositoryList
		{
			get
			{
				return repositoryList;
			}
		}

		public IChangedItem[] ChangedItems
		{
			get
			{
				// Returns a new array, so callers cannot alter the collected list.
				return changedItems.ToArray();
			}
		}
		#endregion
	}
}
