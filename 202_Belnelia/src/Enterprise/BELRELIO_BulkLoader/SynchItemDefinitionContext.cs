/*
 * Tracks the pending repository change for one item named in a synchronization document and
 * applies it to a local repository copy. Every SynchItemDefinition added shares this context, and
 * the first one supplies the type-specific timeslice helper. That helper fixes the component and
 * item types and performs add, replace and delete. During processing, definitions record a new
 * item, a replacement or a deletion here, locking the affected names in the document context.
 * UpdateRepoWithDocumentItems then applies the change, releases the locks and clears the pending
 * state, and reporting methods gather per-definition results afterwards.
 */
using System;
using System.Text;
using System.Collections;

using Belnelia.BELRELIO.Document;
using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class SynchItemDefinitionContext
	{
		public SynchItemDefinitionContext(SynchDocumentInfo synchDocumentInfo, IIdentifier identifier, string synchItemTypeName)
		{
			this.synchDocumentInfo = synchDocumentInfo;
			this.identifier = identifier;
			this.synchItemTypeName = synchItemTypeName;

			LogHelper.Debug(logger, "SynchItemDefinitionContext", "Constructor", "New SynchItemDefinitionContext created for ItemType: '{0}'. Identifier: '{1}'", identifier, synchItemTypeName);
		}

		public SynchDocumentInfo SynchDocumentInfo
		{
			get { return synchDocumentInfo; }
		}

		public string DocumentKey
		{
			get { return synchDocumentInfo.DocumentKey; }
		}

		public bool ValidationRequired
		{
			get { return synchDocumentInfo.ValidationRequired; }
		}

		/// <summary>
		/// Accepts only one new item per context; a second call throws. Building newIdentifier
		/// reads ItemType, which throws unless AddSynchItemDefinition has already been called. The
		/// item is also handed to SetItemForKey on the document context.
		/// </summary>
		public void  AddNewRepositoryItem(Type itemType, IRepositoryItem item)
		{
			if(newItem == null)
			{
				synchDocumentInfo.SynchDocumentContext.SetItemForKey(item);
				this.newItem = item;

				string description = null;
				if(item is IDescribedItem)
					description = ((IDescribedItem) item).Description;
			
				this.newIdentifier = new AnnotatedTypeQualifiedIdentifier(this.ItemType, item.ID, item.Name, description);

				return;
			}

			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "AddNewRepositoryItem", new InvalidOperationException("A new Repository Item has already be set for this SynchItemDefinitionContext."));		
		}

		/// <summary>
		/// Resolution order: an already recorded modification is returned without any check, then a
		/// new item from this document (checked against the query), then the original item, fetched
		/// once from the document context and cached. A missing original throws, and a mismatch
		/// throws from VerifySameItem.
		/// </summary>
		public IRepositoryItem GetItemToModify(IIdentifier query)
		{
			if(modifiedItem != null)
				return modifiedItem;

			if(newItem != null)
			{
				VerifySameItem(newItem, query, null);
				return newItem;
			}

			if(originalItem == null)
			{
				originalItem = synchDocumentInfo.SynchDocumentContext.FindItem(query);
				if(originalItem == null)
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "GetItemToModify", new InvalidOperationException(string.Format("Item not found for Identifier: '{0}'.", query)));
			}

			VerifySameItem(originalItem, query, null);

			return originalItem;
		}

		/// <summary>
		/// Returns true or throws; it never returns false. Only a TypeQualifiedIdentifier
		/// (assignable type and equal ID) or a TypeQualifiedName (assignable type and equal name)
		/// can match, and any other identifier kind throws. A non-empty originalName is compared
		/// with the query name instead of the item's current name. For example, an item now named
		/// B, queried as A with originalName A, matches.
		/// </summary>
		private bool VerifySameItem(IRepositoryItem item, IIdentifier query, string originalName)
		{
			if(query is TypeQualifiedIdentifier)
			{
				if( ((TypeQualifiedIdentifier) query).ItemType.IsAssignableFrom(item.GetType()) &&
					item.ID == ((TypeQualifiedIdentifier) query).ID)
					return true;
			}
			else if (query is TypeQualifiedName)
			{
				if(((TypeQualifiedName) query).ItemType.IsAssignableFrom(item.GetType()))
				{
					if(!string.IsNullOrEmpty(originalName))
					{
						if(originalName == ((TypeQualifiedName)query).Name)
							return true;
					}
					else if(item.Name == ((TypeQualifiedName)query).Name)
						return true;
				}
			}

			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "IsSameItem", new InvalidOperationException(string.Format("Item: '{0}' does not match Query: '{1}'.", item.CreateIdentifier(), query)));
		}

		/// <summary>
		/// Checks the item against this context's own identifier, then locks the current name and,
		/// when originalName is given, the original name too. All locks are held until
		/// UpdateRepoWithDocumentItems. Resetting deleteTime turns a deletion recorded earlier back
		/// into a replace.
		/// </summary>
		public void ReplaceModifiedItem(IRepositoryItem item, string originalName)
		{
			VerifySameItem(item, identifier, originalName);

			synchDocumentInfo.SynchDocumentContext.LockItemForEdit(this.DocumentKey, this.ItemType, item.Name);
			lockedItems.Add(item.Name);

			modifiedItemOriginalName = originalName;
			modifiedItem = item;
			deleteTime = DateTime.MinValue;

			if(!string.IsNullOrEmpty(originalName))
			{
				synchDocumentInfo.SynchDocumentContext.LockItemForEdit(this.DocumentKey, this.ItemType, originalName);
				lockedItems.Add(originalName);
			}
		}

		/// <summary>
		/// The item becomes modifiedItem, and a non-MinValue deleteTime selects the delete branch
		/// in UpdateRepoWithDocumentItems. Passing DateTime.MinValue therefore gets applied as a
		/// replace. Only the current name is locked; originalName is used only for matching.
		/// </summary>
		public void DeleteRepositoryItem(IRepositoryItem item, DateTime deleteTime, string originalName)
		{
			VerifySameItem(item, identifier, originalName);

			synchDocumentInfo.SynchDocumentContext.LockItemForEdit(this.DocumentKey, this.ItemType, item.Name);
			lockedItems.Add(item.Name);

			modifiedItem = item;
			this.deleteTime = deleteTime;
		}

		/// <summary>
		/// ComponentType and ItemType are copied from the helper on first read and cached; before
		/// any definition is added, reading them throws.
		/// </summary>
		public Type ComponentType
		{
			get
			{
				if(componentType == null)
				{
					if(itemDefinitionHelper != null)
						componentType = itemDefinitionHelper.ComponentType;
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "ComponentType", new InvalidOperationException("No SynchItemDefinitions have not been added to the ItemDefinition context"));
				}
				return componentType;
			}
		}

		public Type ItemType
		{
			get
			{
				if(itemType == null)
				{
					if(itemDefinitionHelper != null)
						itemType = itemDefinitionHelper.ItemType;
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "ItemType", new InvalidOperationException("No SynchItemDefinitions have not been added to the ItemDefinition context"));
				}
				return itemType;
			}
		}

		/// <summary>
		/// Fetched from the document context once, for ComponentType, then reused.
		/// </summary>
		public IRepository GetRepository()
		{
			if(repo == null)
				repo = synchDocumentInfo.SynchDocumentContext.GetRepository(ComponentType);
			return repo;	
		}

		/// <summary>
		/// Picks the first repository collection whose item type equals ItemType exactly. It
		/// returns null when none matches, and because null is not cached, the search repeats on
		/// the next call.
		/// </summary>
		public IRepositoryItemCollection GetCollection()
		{
			if(collection == null)
			{
				IRepository repo = this.GetRepository();
				foreach(IRepositoryItemCollection col in repo.Collections)
				{
					if(col.ItemType.Equals(this.ItemType))
					{
						collection = col;
						break;
					}
				}
			}
			return collection;
		}
		/// <summary>
		/// This wrapper and the two below route the change to the helper with the cached
		/// repository, and throw if no definition has been added.
		/// </summary>
		private void AddItem(IRepositoryItem newItem)
		{
			if(itemDefinitionHelper != null)
				itemDefinitionHelper.AddItem(this.GetRepository(), newItem);
			else
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "AddItem", new InvalidOperationException("No SynchItemDefinitions have not been added to the ItemDefinition context"));
		}
		
		private void ReplaceItem(IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			if(itemDefinitionHelper != null)
				itemDefinitionHelper.ReplaceItem(this.GetRepository(), originalItem, newItem);
			else
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "ReplaceItem", new InvalidOperationException("No SynchItemDefinitions have not been added to the ItemDefinition context"));
		}

		private void DeleteItemAt(IRepositoryItem item, DateTime deleteAt)
		{
			if(itemDefinitionHelper != null)
				itemDefinitionHelper.DeleteItemAt(this.GetRepository(), item, deleteAt);
			else
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemDefinitionContext", "DeleteItemAt", new InvalidOperationException("No SynchItemDefinitions have not been added to the ItemDefinition context"));
		}



		/// <summary>
		/// Updates the local copy of the repository
		/// </summary>
		public IRepository UpdateRepoWithDocumentItems()
		{
			// Only one branch runs. A new item is added, or its later modification when both
			// exist. Otherwise a set deleteTime deletes modifiedItem, and otherwise a modification
			// replaces originalItem.
			bool update = false;
			if(newItem != null)
			{
				update = true;
				if(modifiedItem != null)
					this.AddItem(modifiedItem);
				else
					this.AddItem(newItem);
			}
			else if(deleteTime != DateTime.MinValue)
			{
				update = true;
				DeleteItemAt(modifiedItem, deleteTime);
			}
			else if(modifiedItem != null)
			{
				update = true;
				ReplaceItem(originalItem, modifiedItem);
			}

			// Locks are released even when no change was pending.
			if(lockedItems.Count > 0)
			{
				foreach(string label in lockedItems)
					synchDocumentInfo.SynchDocumentContext.ReleaseItemLock(this.DocumentKey, this.ItemType, label);
				lockedItems.Clear();
			}

			// After a rename, the old name is passed to RemoveIDForKey on the document context.
			if(!string.IsNullOrEmpty(modifiedItemOriginalName))
			{
				synchDocumentInfo.SynchDocumentContext.RemoveIDForKey(this.ItemType, this.modifiedItemOriginalName, 0);
				modifiedItemOriginalName = null;
			}


			// Pending state is cleared only when a change was applied, and originalItem stays
			// cached. The caller receives the updated repository, or null when nothing changed.
			if(update)
			{
				newItem = null;
				modifiedItem = null;
				deleteTime = DateTime.MinValue;
				return GetRepository();
			}
			return null;
		}

		/// <summary>
		/// Each definition is linked back to this context, but only the first one creates the
		/// helper for this context's identifier. Later definitions therefore share its component
		/// and item types.
		/// </summary>
		public void AddSynchItemDefinition(SynchItemDefinition synchItemDefinition)
		{
			synchItemDefinition.ItemDefinitionContext = this;
			synchItemDefinitions.Add(synchItemDefinition);

			if(itemDefinitionHelper == null)
				itemDefinitionHelper = synchItemDefinition.CreateTypeSpecificTimeslice(identifier);

			LogHelper.Debug(logger, "SynchItemDefinitionContext", "AddSynchItemDefinition", "Add new SynchItemDefinition");
		}

		public int PendingDefinitions()
		{
			int count = 0;
			foreach(SynchItemDefinition sid in synchItemDefinitions)
			{
				if(!sid.ProcessingComplete)
					count++;
			}
			return count;
		}

		/// <summary>
		/// Runs unfinished definitions in order and stops at the first one that does not return
		/// Complete, returning its state. An already finished definition in CompleteWithErrors also
		/// stops the loop with that state. Example: with three definitions where the second returns
		/// InProcess, the third is left unprocessed and InProcess is returned. With no definitions,
		/// the result is Complete.
		/// </summary>
		public SynchDocumentInstanceStateEnum ProcessPendingDefinitions()
		{
			SynchDocumentInstanceStateEnum result = SynchDocumentInstanceStateEnum.Complete;
			foreach(SynchItemDefinition synchItemDefinition in synchItemDefinitions)
			{
				if(!synchItemDefinition.ProcessingComplete)
				{
					result = synchItemDefinition.ProcessPendingDefinitions();
					if(result == SynchDocumentInstanceStateEnum.Complete)
						continue;
					else
						break;
				}
				else if(synchItemDefinition.ProcessingState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
				{
					result = SynchDocumentInstanceStateEnum.CompleteWithErrors;
					break;
				}
			}
			LogHelper.Debug(logger, "SynchItemDefinitionContext", "ProcessPendingDefinitions", "Processed '{0}' SynchItemDefinitions. Resulting State: '{1}'", synchItemDefinitions.Count, result);
			return result;
		}

		/// <summary>
		/// Only definitions in CompleteWithErrors contribute messages.
		/// </summary>
		public void ErrorMessages(ArrayList errorList)
		{
			foreach(SynchItemDefinition sid in synchItemDefinitions)
			{
				if(sid.ProcessingState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
					sid.ErrorMessages(errorList);
			}
		}

		/// <summary>
		/// Adds at most one identifier: the one built when a new item was added.
		/// </summary>
		public void IdentifiersCreated(ArrayList identList)
		{
			if(newIdentifier != null)
				identList.Add(newIdentifier);
		}

		/// <summary>
		/// Only definitions still InProcess contribute unresolved identifiers.
		/// </summary>
		public void UnresolvedIdentifiers(Hashtable unresolvedList)
		{
			foreach(SynchItemDefinition sid in synchItemDefinitions)
			{
				if(sid.ProcessingState == SynchDocumentInstanceStateEnum.InProcess)
					sid.UnresolvedIdentifiers(unresolvedList);
			}
		}

		public void ValidationErrors(ArrayList errors)
		{
			foreach(SynchItemDefinition sid in synchItemDefinitions)
			{
				if(sid.ProcessingState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
					sid.ValidationErrors(errors);
			}
		}

		/// <summary>
		/// Adds one entry per definition. Complete maps to Succeeded, InProcess to Unresolved, and
		/// any other state to Failed; only failures carry error text.
		/// </summary>
		public void ProcessedDocumentItems(ArrayList docItems)
		{
			foreach(SynchItemDefinition synchItemDefinition in synchItemDefinitions)
			{
				SynchDocumentInstanceStateEnum state = synchItemDefinition.ProcessingState;
				string stateString = state.ToString();
				string result;
				string text;

				if(state == SynchDocumentInstanceStateEnum.Complete)
				{
					text = null;
					result = "Succeeded";
				}
				else if(state == SynchDocumentInstanceStateEnum.InProcess)
				{
					text = null;
					result = "Unresolved";
				}
				else
				{
					text = this.GetErrorText(synchItemDefinition);
					result = "Failed";
				}

				// Uses the identifier built for a new item if there is one. Otherwise it builds
				// one from the first non-null of newItem, modifiedItem or originalItem, with an
				// empty description when the item has none. With no item at all, the identifier is
				// null.
				IAnnotatedTypeQualifiedIdentifier id;
				if(this.newIdentifier == null)
				{
					IRepositoryItem item;
					if(this.newItem != null)
						item = this.newItem;
					else if(this.modifiedItem != null)
						item = this.modifiedItem;
					else if(this.originalItem != null)
						item = this.originalItem;
					else
						item = null;

					if(item != null)
					{
						if(item is IDescribedItem)
							id = new AnnotatedTypeQualifiedIdentifier(item.RepositoryItemType, item.ID, item.Name, ((IDescribedItem) item).Description);
						else
							id = new AnnotatedTypeQualifiedIdentifier(item.RepositoryItemType, item.ID, item.Name, string.Empty);
					}
					else
						id = null;
				}
				else
					id = this.newIdentifier;

				docItems.Add(new ProcessedDocumentItem(
					synchItemDefinition.OperationMode.ToString(),
					id,
					stateString,
					result,
					synchItemDefinition.ExternalKey,
					synchItemDefinition.ExternalData,
					text));
			}
		}

		/// <summary>
		/// Builds one text with up to three headed sections: processing errors, validation errors
		/// and unresolved identifiers, one entry per line. Empty sections are omitted, so a
		/// definition with no problems yields an empty string.
		/// </summary>
		private string GetErrorText(SynchItemDefinition synchItemDefinition)
		{
			StringBuilder sb = new StringBuilder();
			ArrayList errs = new ArrayList();
			synchItemDefinition.ErrorMessages(errs);
			if(errs.Count>0)
			{
				sb.Append("Processing Errors:\n");
				foreach(string  text in errs)
					sb.AppendFormat("{0}\n", text);
			}

			// The list is reused, so it is cleared before validation errors are collected; those
			// are written through their ToString.
			errs.Clear();
			synchItemDefinition.ValidationErrors(errs);
			if(errs.Count>0)
			{
				sb.Append("Validation Errors:\n");
				foreach(ValidationException ex in errs)
					sb.AppendFormat("{0}\n", ex);
			}
			Hashtable errsable = new Hashtable();
			synchItemDefinition.UnresolvedIdentifiers(errsable);

			if(errsable.Count>0)
			{
				sb.Append("Unresolved Identifiers:\n");
				foreach(IIdentifier identifier in errsable.Values)
					sb.AppendFormat("{0}\n", identifier);
			}

			return sb.ToString();
		}

		private readonly SynchDocumentInfo synchDocumentInfo;
		private readonly IIdentifier identifier;
		private readonly string synchItemTypeName;

		private IAnnotatedTypeQualifiedIdentifier newIdentifier;
		/// <summary>
		/// Created by the first added definition. While it is null, type lookups and repository
		/// changes throw.
		/// </summary>
		private SynchItemTimeslice itemDefinitionHelper;
		private IRepositoryItem newItem;
		private IRepositoryItem originalItem;
		private IRepositoryItem modifiedItem;
		/// <summary>
		/// Non-empty only when a pending replacement was given an original name.
		/// </summary>
		private string modifiedItemOriginalName;

        private ArrayList synchItemDefinitions = new ArrayList();

		private Type componentType;
		private Type itemType;

		private IRepository repo;
		private IRepositoryItemCollection collection;
		/// <summary>
		/// DateTime.MinValue means no pending deletion.
		/// </summary>
		private DateTime deleteTime = DateTime.MinValue;

		/// <summary>
		/// Names locked for edit in the document context, released and cleared in
		/// UpdateRepoWithDocumentItems.
		/// </summary>
		private ArrayList lockedItems = new ArrayList();

		private static readonly log4net.ILog logger =
			log4net.LogManager.GetLogger(typeof(SynchItemDefinitionContext));

	}
}
