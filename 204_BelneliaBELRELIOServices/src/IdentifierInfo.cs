/*
 * Resolves a three-part identifier into a repository component, a collection within it and an item
 * within that collection, all within a workspace. Each constructor records how the repository is
 * to be queried and, optionally, a point in time, then parses the identifier at once.
 * SplitIdentifierString yields three strings, and GetIdentityInfo looks them up level by level,
 * trying integer IDs, then GUIDs, then names. A level is searched only when the level above was
 * found, and the repository is loaded on the first collection lookup and kept for later calls. The
 * Get properties then return the parts found, or null.
 */
using System;
using System.Globalization;
using System.Collections;
using Belnelia.Enterprise ;
using Belnelia.Enterprise.Workspace ;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for Identifier.
	/// </summary>
	public class IdentifierInfo
	{
		/// <summary>
		/// Filled in order by GetIdentityInfo; each stays null when its lookup fails or is skipped.
		/// </summary>
		private IdentityDetails				componentIdent;
		private IdentityDetails				collectionIdent;
		private IdentityDetails				itemIdent;
		/// <summary>
		/// True only for the two-argument constructor, which makes CreateQuery ask for a null
		/// query.
		/// </summary>
		private readonly bool				useNullQuery;
		private readonly IWorkspace			ws;
		private readonly string				query;
		private readonly string[]			itemIdentifiers;
		private readonly IQueryDefinition	queryDef;
		/// <summary>
		/// Loaded by the first FindCollection call with the query from CreateQuery, then reused by
		/// later lookups and by GetIdentifiedItem.
		/// </summary>
		private IRepository					repo;
		private bool						getAtTime;
		/// <summary>
		/// Defaults to construction time in UTC; the constructors that take a time replace it. Item
		/// lookups by name always use it, while getAtTime decides whether a found item is narrowed
		/// to it.
		/// </summary>
		private readonly DateTime			timestamp = DateTime.UtcNow;

		public IdentifierInfo(Belnelia.Enterprise.Workspace.IWorkspace ws, string identifier)
		{
			// Only the workspace is checked here; a bad identifier is rejected later by
			// SplitIdentifierString with ArgumentException.
			if (ws == null)
				throw new ArgumentException("ws");

			useNullQuery = true;
			this.ws = ws;
			ParseIdentifier(identifier);
		}

		public IdentifierInfo(Belnelia.Enterprise.Workspace.IWorkspace ws, string identifier, string query)
		{
			if (ws == null)
				throw new ArgumentException("ws");

			useNullQuery = false;
			this.ws = ws;
			this.query = query;
			ParseIdentifier(identifier);
		}

		public IdentifierInfo(Belnelia.Enterprise.Workspace.IWorkspace ws, string identifier, string[] itemIdentifiers)
		{
			if (ws == null)
				throw new ArgumentException("ws");

			useNullQuery = false;
			this.ws = ws;
			this.itemIdentifiers = itemIdentifiers;
			ParseIdentifier(identifier);
		}

		/// <summary>
		/// Sets getAtTime, so a found item that is a timespan element is resolved to its state at
		/// the given time.
		/// </summary>
		public IdentifierInfo(Belnelia.Enterprise.Workspace.IWorkspace ws, string identifier, DateTime time)
		{
			if (ws == null)
				throw new ArgumentException("ws");

			useNullQuery	= false;
			this.ws			= ws;
			timestamp		= time;
			getAtTime		= true;

			ParseIdentifier(identifier);
		}

		public IdentifierInfo(Belnelia.Enterprise.Workspace.IWorkspace ws, string identifier, IQueryDefinition query, DateTime time)
		{
			if (ws == null)
				throw new ArgumentException("ws");

			useNullQuery	= false;
			this.ws			= ws;
			queryDef		= query;
			timestamp		= time;
			getAtTime		= true;

			ParseIdentifier(identifier);
		}

		/// <summary>
		/// Accepts '{a, b, c}', whose parts are trimmed and may be wrapped in single or double
		/// quotes, or 'a.b.c'. Parts past the third are ignored and missing ones stay empty: '{7}'
		/// gives ["7", "", ""], and '{1, '2', "3", 4}' gives ["1", "2", "3"]. Null, empty, or text
		/// starting with '{' but not ending with '}' throws ArgumentException.
		/// </summary>
		private static string[] SplitIdentifierString(string identifier)
		{
			string[] idStrings = new string[3];
			idStrings[0] = idStrings[1] = idStrings[2] = "";

			string[] split = null;
			if ((identifier != null) && ( identifier.Length > 0))
			{
				string str = "";
				if (identifier.StartsWith("{") && identifier.EndsWith("}"))
				{
					str = identifier.Substring(1, identifier.Length - 2);
					char[] splitChar = { ',' };
					split = str.Split(splitChar);
					for (int cnt = 0; cnt < split.Length; cnt++)
					{
						split[cnt] = split[cnt].Trim();
						if ((split[cnt].StartsWith("'") && split[cnt].EndsWith("'")) ||
							(split[cnt].StartsWith("\"") && split[cnt].EndsWith("\"")))
							split[cnt] = split[cnt].Substring(1, split[cnt].Length - 2);
					}
				}
				else if (!identifier.StartsWith("{"))
				{
					str = identifier;
					char[] splitChar = { '.' };
					split = str.Split(splitChar);
				}
			}
			if (split == null || split.Length == 0)
				throw new ArgumentException("Invalid Item Identifier format. Expected Format: '{xxx,xxx,xxx}' or 'xxx.xxx.xxx'");

			for (int cnt = 0; cnt < split.Length && cnt < 3; cnt++)
				idStrings[cnt] = split[cnt].Trim();

			return idStrings;
		}

		/// <summary>
		/// All three parts must be non-empty integers in invariant culture: '{3, 10, 42}' gives
		/// CreateIdentifier(3, 10, 42). A missing part throws ArgumentException, a non-numeric one
		/// FormatException and an out-of-range one OverflowException, all from this method or
		/// int.Parse.
		/// </summary>
		public static IQuery CreateIdentifierQuery(IRepositoryController controller, string itemIdentifier)
		{
			IQuery query = null;

			IRepositoryQueryFactory factory = controller.QueryFactory;
			// It is assumed that the codes are correct. Hence adding a extra check
			string[] ids = SplitIdentifierString(itemIdentifier);
			bool valid = false;
			int compID = 0;
			int collID = 0;
			int itemID = 0;
			if (ids[0].Length > 0)
			{
				compID = int.Parse(ids[0], System.Globalization.CultureInfo.InvariantCulture);
				if (ids[1].Length > 0)
				{
					collID = int.Parse(ids[1], System.Globalization.CultureInfo.InvariantCulture);
					if (ids[2].Length > 0)
					{
						itemID = int.Parse(ids[2], System.Globalization.CultureInfo.InvariantCulture);
						valid = true;
					}
				}
			}
			if (valid)
				query = factory.CreateIdentifier(compID, collID, itemID);
			else
				throw new ArgumentException("Invalid Item Identifier format. Expected Format: '{xxx,xxx,xxx}'");
			return query;
		}

		/// <summary>
		/// Runs up to three passes. Integers come first; a FormatException from any part restarts
		/// the lookup with GUIDs, and a second FormatException restarts it with names. In the
		/// integer and GUID passes, zero, negative numbers and Guid.Empty skip the lookup for that
		/// level. An OverflowException from int.Parse is not caught and leaves the constructor.
		/// </summary>
		private void GetIdentityInfo(string[] idStrings)
		{
			int uid = 0;
			Guid guid = Guid.Empty;

			if (idStrings != null && idStrings.Length != 0)
			{
				try
				{
					if (idStrings[0] != "")
					{
						uid = int.Parse(idStrings[0], System.Globalization.CultureInfo.InvariantCulture);
						if (uid > 0)
						{
							componentIdent = FindComponent(uid);
						}
					}

					// A collection is looked up only under a found component, and below, an item
					// only under a found collection.
					if (componentIdent != null)
					{
						if (idStrings[1] != "")
						{
							uid = int.Parse(idStrings[1], System.Globalization.CultureInfo.InvariantCulture);
							if (uid > 0)
							{
								collectionIdent = FindCollection(uid);
							}
						}
					}

					if (collectionIdent != null)
					{
						if (idStrings[2] != "")
						{
							uid = int.Parse(idStrings[2], System.Globalization.CultureInfo.InvariantCulture);
							if (uid > 0)
							{
								itemIdent = FindItem(uid);
							}
						}
					}
				}
				catch (FormatException)
				{
					try
					{
						if (idStrings[0] != "")
						{
							guid = new Guid(idStrings[0]);
							if (guid != Guid.Empty)
							{
								componentIdent = FindComponent(guid);
							}
						}

						if (componentIdent != null)
						{
							if (idStrings[1] != "")
							{
								guid = new Guid(idStrings[1]);
								if (guid != Guid.Empty)
								{
									collectionIdent = FindCollection(guid);
								}
							}
						}

						if (collectionIdent != null)
						{
							if (idStrings[2] != "")
							{
								guid = new Guid(idStrings[2]);
								if (guid != Guid.Empty)
								{
									itemIdent = FindItem(guid);
								}
							}
						}
					}
					catch (FormatException)
					{
						if (idStrings[0] != "")
						{
							componentIdent = FindComponent(idStrings[0]);
						}

						if (componentIdent != null)
						{
							if (idStrings[1] != "")
							{
								collectionIdent = FindCollection(idStrings[1]);
							}
						}
	
						if (collectionIdent != null)
						{
							if (idStrings[2] != "")
							{
								itemIdent = FindItem(idStrings[2]);
							}
						}
					}
				}
			}
		}

		private void ParseIdentifier(string identifier)
		{
			string[] idStrings = SplitIdentifierString(identifier);
			GetIdentityInfo(idStrings);
		}

		/// <summary>
		/// Needs componentIdent set, because its item is cast to the controller whose factory
		/// builds the query. The two-argument constructor gets a null query; an all-item query is
		/// used when item identifiers were given or no query string was stored.
		/// </summary>
		private IQuery CreateQuery()
		{
			IQuery query = null;
			IRepositoryController controller = (IRepositoryController)componentIdent.Item;
			IRepositoryQueryFactory factory = controller.QueryFactory;

			if (useNullQuery)
				query = factory.CreateNullQuery();
			else if (itemIdentifiers != null)
				query = factory.CreateAllItemQuery();
			else if (this.query == null)
				query = factory.CreateAllItemQuery();

			return query;
		}

		/// <summary>
		/// Scans the workspace component list for a matching IIdentity.ID; the first match wins and
		/// null means none.
		/// </summary>
		private IdentityDetails FindComponent(int id)
		{
			IdentityDetails det = null;
			IIdentity item = null;

			IDictionary comps = ws.ComponentNameList;
			foreach (DictionaryEntry de in comps)
			{
				if (id == ((IIdentity)de.Value).ID)
				{
					item = (IIdentity)de.Value;
					break;
				}
			}
			if (item != null)
				det = new IdentityDetails(id, item.GetType(), item);

			return det;
		}

		private IdentityDetails FindComponent(Guid guid)
		{
			IdentityDetails det = null;
			IIdentity item = null;

			IDictionary comps = ws.ComponentNameList;
			foreach (DictionaryEntry de in comps)
			{
				if (guid.Equals(((IIdentity)de.Value).Guid))
				{
					item = (IIdentity)de.Value;
					break;
				}
			}
			if (item != null)
				det = new IdentityDetails(item.ID, item.GetType(), item);

			return det;
		}

		/// <summary>
		/// Ignores case by upper-casing both names, unlike collection and item names, which must
		/// match exactly.
		/// </summary>
		private IdentityDetails FindComponent(string name)
		{
			IdentityDetails det = null;
			IIdentity item = null;

			IDictionary comps = ws.ComponentNameList;
			foreach (DictionaryEntry de in comps)
			{
				if (name.ToUpper() == ((IIdentity)de.Value).Name.ToUpper())
				{
					item = (IIdentity)de.Value;
					break;
				}
			}
			if (item != null)
				det = new IdentityDetails(item.ID, item.GetType(), item);

			return det;
		}
		
		private IdentityDetails FindCollection(int id)
		{
			IdentityDetails det = null;
			IRepositoryItemCollection item = null;

			// Precondition: componentIdent is non-null, since its item is cast before the check;
			// GetIdentityInfo only calls this after a component was found.
			IRepositoryController component = (IRepositoryController)componentIdent.Item;
			if (componentIdent != null)
			{
				// All three FindCollection overloads share this: the repository is fetched once
				// and kept in repo.
				if (repo == null)
					repo = component.GetRepository(CreateQuery());

				foreach (IRepositoryItemCollection col in repo.Collections)
				{
					if(col.ID == id)
					{
						item = col;
						break;
					}
				}
				if (item != null)
					det = new IdentityDetails(id,item.GetType(), item);
			}
			return det;
		}

		private IdentityDetails FindCollection(Guid guid)
		{
			IdentityDetails det = null;
			IRepositoryItemCollection item = null;

			IRepositoryController component = (IRepositoryController)componentIdent.Item;
			if (componentIdent != null)
			{
				if (repo == null)
					repo = component.GetRepository(CreateQuery());

				foreach (IRepositoryItemCollection col in repo.Collections)
				{
					if(col.Guid.Equals(guid))
					{
						item = col;
						break;
					}
				}
				if (item != null)
					det = new IdentityDetails(item.ID,item.GetType(), item);
			}
			return det;
		}
		
		private IdentityDetails FindCollection(string name)
		{
			IdentityDetails det = null;
			IRepositoryItemCollection item = null;

			IRepositoryController component = (IRepositoryController)componentIdent.Item;
			if (componentIdent != null)
			{
				if (repo == null)
					repo = component.GetRepository(CreateQuery());

				foreach (IRepositoryItemCollection col in repo.Collections)
				{
					if(col.Name == name)
					{
						item = col;
						break;
					}
				}
				if (item != null)
					det = new IdentityDetails(item.ID, item.GetType(), item);
			}
			return det;
		}

		private IdentityDetails FindItem(int id)
		{
			return FindItem((object)id);
		}

		private IdentityDetails FindItem(Guid guid)
		{
			return FindItem((object)guid);
		}

		private IdentityDetails FindItem(string name)
		{
			return FindItem((object)name);
		}

		/// <summary>
		/// Needs both component and collection. Int and GUID ids use the collection's Find; a name
		/// scans the collection's view at timestamp and takes the first item with an equal name.
		/// Other id types find nothing.
		/// </summary>
		private IdentityDetails FindItem(object id)
		{
			IdentityDetails det = null;
			IRepositoryItemCollection collection = null;
			IRepositoryItem item = null;

			if (componentIdent != null && collectionIdent != null)
			{
				collection = (IRepositoryItemCollection)collectionIdent.Item;
				if (id is int)
					item = collection.Find((int)id);
				else if (id is Guid)
					item = collection.Find((Guid)id);
				else if (id is string)
				{
					IRepositoryItemCollectionAt at = collection.At(timestamp);
					if (at != null)
					{
						foreach (IRepositoryItem i in at)
						{
							if (i != null && i.Name == (string)id)
							{
								item = i;
								break;
							}
						}
					}
				}

				if (item != null)
				{
					// With getAtTime set, a timespan element is replaced by its state at timestamp
					// and dropped if that is null; the recorded ID and type still come from the
					// item found.
					if (item is ITimespanElement && getAtTime)
					{
						// This call to the 'At' method should always return a valid item...
						// because it would not be returned from the collection 'At' unless it were
						// valid in the first place.
						ITimespanElement itemAt = ((ITimespanElement)item).At(timestamp);
						if (itemAt != null)
							det = new IdentityDetails(item.ID, item.GetType(), itemAt);
					}
					else
						det = new IdentityDetails(item.ID, item.GetType(), item);
				}
			}

			return det;
		}

		/// <summary>
		/// Like the sibling properties, returns null when the level was not resolved or its object
		/// lacks the expected interface.
		/// </summary>
		public IRepositoryController GetComponent
		{
			get 
			{
				if (componentIdent != null)
					return componentIdent.Item as IRepositoryController;
				return null;
			}
		}

		public IRepositoryItemCollection GetCollection
		{
			get 
			{
				if (collectionIdent != null)
					return collectionIdent.Item as IRepositoryItemCollection;
				return null;
			}
		}

		public IRepositoryItem GetItem
		{
			get 
			{
				if (itemIdent != null)
					return itemIdent.Item as IRepositoryItem;
				return null;
			}
		}

		/// <summary>
		/// Non-null only when the resolved item, or its state at the requested time, implements
		/// IReflectedItem.
		/// </summary>
		public IReflectedItem GetReflectedItem
		{
			get
			{
				if (itemIdent != null)
					return itemIdent.ReflectedItem;
				return null ;
			}
		}

		/// <summary>
		/// Looks up a second identifier in the kept repository, which exists only after a
		/// collection lookup ran during construction; otherwise it throws
		/// InvalidOperationException. The query factory comes from the component resolved here,
		/// while all three integer parts of itemIdentifier go into the query.
		/// </summary>
		public IRepositoryItem GetIdentifiedItem(string itemIdentifier) 
		{
			if (repo != null)
			{
				IQuery query = CreateIdentifierQuery((IRepositoryController)componentIdent.Item, itemIdentifier);
				return ((IQueryProcessor)repo).Find(query) as IRepositoryItem;
			}
			else
				throw new InvalidOperationException("No Repository Loaded.");
		}
	}

	/// <summary>
	/// Pairs a resolved object with an ID and a runtime type; Item may be a state narrowed to a
	/// time, while ID and ObjectType describe the object originally found.
	/// </summary>
	public class IdentityDetails
	{
		private readonly int					id;
		private readonly Type					objType;
		private readonly object					item;

		public IdentityDetails(int ID, Type objType, object item)
		{
			this.id = ID;
			this.objType = objType;
			this.item = item;
		}

		public int ID
		{
			get { return this.id; }
		}

		public Type ObjectType
		{
			get { return this.objType; }
		}

		public object Item
		{
			get { return this.item; }
		}

		public IReflectedItem ReflectedItem
		{ 
			get 
			{
				if (item is IReflectedItem)
					return (IReflectedItem)item;
				return null;
			}
		}
	}
}
