using System;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.BusinessParty;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Information about the collection being processed
	/// </summary>
	public class ProcessedCollectionInfo
	{
		#region Fields (1)

		/// <summary>
		/// Groups the processed-item records by identifier for one item type and repository.
		/// </summary>
		private Type itemType;
		
		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// c'tor
		/// </summary>
		/// <param name="itemType">type of the item being processed in the colleciton</param>
		/// <param name="repo">the repository involved</param>
		/// <param name="processedItems">items being processed</param>
		public ProcessedCollectionInfo(Type itemType, IRepository repo, Dictionary<IIdentifier, List<ProcessedItemInfo>> processedItems)
		{
			// Both the dictionary and the repository are held by reference, not copied.
			this.itemType = itemType;
			this.repo = repo;
			this.processedItems = processedItems;
		}

		#endregion Constructors

		#region Properties (3)

		// Public Properties 

		/// <summary>
		/// Type of the item being processed in the collection
		/// </summary>
		public Type ItemType
		{
			get { return this.itemType; }
		}


		/// <summary>
		/// the repository for which the items are processed
		/// </summary>
		public IRepository Repository
		{
			get { return this.repo; }
		}


		/// <summary>
		/// items being processed
		/// </summary>
		public Dictionary<IIdentifier, List<ProcessedItemInfo>> ProcessedItems
		{
			get { return this.processedItems; }
		}

		#endregion Properties

		#region Member Variables (2)

		private IRepository repo;
		private Dictionary<IIdentifier, List<ProcessedItemInfo>> processedItems;
		

		#endregion Member Variables
	}


	/// <summary>
	/// Information about a processed item
	/// </summary>
	public class ProcessedItemInfo
	{
		#region Constructors (1)

		/// <summary>
		/// c'tor
		/// </summary>
		/// <param name="action">action performed on the item (Add, Modify, Delete)</param>
		/// <param name="activeDateTime">the active date time the item was processed under</param>
		/// <param name="item">the item that was changed</param>
		public ProcessedItemInfo(string source, int lineNumber, int linePosition, ChangedItemAction action, DateTime activeDateTime, IRepositoryItem baseItem, IRepositoryItem item)
		{
			this.source = source;
			this.lineNumber = lineNumber;
			this.linePosition = linePosition;
			this.action = action;
			this.activeDateTime = activeDateTime;
			this.baseItem = baseItem;
			this.item = item;
		}

		#endregion Constructors

		#region Properties (7)

		// Public Properties (7) 

		/// <summary>
		/// the source the item was read from
		/// </summary>
		public string Source
		{
			get { return this.source; }
		}

		public int LineNumber
		{
			get { return this.lineNumber; }
		}

		public int LinePosition
		{
			get { return this.linePosition; }
		}

		/// <summary>
		/// the action performed on the item
		/// </summary>
		public ChangedItemAction Action
		{
			get { return this.action; }
		}


		/// <summary>
		/// the active date time the item was processed under
		/// </summary>
		public DateTime ActiveDateTime
		{
			get { return this.activeDateTime; }
		}


		/// <summary>
		/// The item as it was before the change.
		/// </summary>
		public IRepositoryItem BaseItem
		{
			get { return this.baseItem; }
		}

		/// <summary>
		/// the item that was changed
		/// </summary>
		public IRepositoryItem Item
		{
			get { return this.item; }
		}

		#endregion Properties

		#region Member Variables (7)

		private readonly DateTime activeDateTime;
		private readonly ChangedItemAction action;
		private readonly IRepositoryItem item;
		/// <summary>
		/// The two positions are -1 when the reader could not supply them.
		/// </summary>
		private readonly IRepositoryItem baseItem;
		private readonly string source;
		private readonly int lineNumber;
		private readonly int linePosition;

		#endregion Member Variables
	}
}
