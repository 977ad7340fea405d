/*
 * Gives plugins read and write access to repository definitions addressed by string identifiers.
 * Reads go straight to the repository provider through ParseIdentifier. Writes are staged per
 * identifier in a DefinitionHolder cache: SetValues or the Precache methods attach a builder and
 * mark the holder Modified. CommitChanges later creates items from those builders, adds or
 * replaces them in their collections and updates each affected repository once. Only holders
 * flagged ManagedExternally are committed or counted by HasUncommitedChanges; holders cached by
 * GetDefinition stay read-only placeholders until SetValues replaces them.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Services
{
	public class PublicAccess : MarshalByRefObject, IPublicAccess
	{
		#region Fields

		protected readonly IRepositoryProvider repoProvider;
		/// <summary>
		/// Keyed by the caller's string identifier, with one holder per identifier, shared by
		/// GetDefinition, SetValues, the Precache methods and CommitChanges.
		/// </summary>
		private Dictionary<string, DefinitionHolder> definitionList = new Dictionary<string, DefinitionHolder>();
		private Dictionary<string, IRepository> repoList = new Dictionary<string, IRepository>();
		/// <summary>
		/// ToUniversalTime treats this Unspecified-kind value as local time, so the stored instant
		/// depends on the host time zone.
		/// </summary>
		private DateTime activeDate = new DateTime(2000, 1, 2).ToUniversalTime();

		#endregion

		#region Constructors

		public PublicAccess(IRepositoryProvider repoProvider)
		{
			this.repoProvider = repoProvider;
		}

		#endregion

		#region Properties

		public DateTime ActiveDate
		{
			get { return this.activeDate; }
			set { this.activeDate = value; }
		}

		public bool HasUncommitedChanges
		{
			get
			{
				bool retVal = false;

				foreach (DefinitionHolder holder in definitionList.Values)
				{
					if (holder.ManagedExternally && holder.Modified)
					{
						retVal = true;
						break;
					}
				}

				return retVal;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Stages a builder for an item that does not exist yet; with no RepositoryItem,
		/// CommitChanges adds rather than replaces. An existing holder keeps its item and its
		/// ManagedExternally flag and only gets the new builder.
		/// </summary>
		public void PrecacheAddBuilder(string stringIdentifier, IRepositoryItemBuilder builder)
		{
			if (definitionList.ContainsKey(stringIdentifier))
			{
				DefinitionHolder holder = (DefinitionHolder)definitionList[stringIdentifier];
				holder.RepositoryItemBuilder = builder;
			}
			else
				definitionList.Add(stringIdentifier, new DefinitionHolder(builder, true));

			definitionList[stringIdentifier].Modified = true;
		}

		/// <summary>
		/// Like PrecacheAddBuilder, but also records the current item, so CommitChanges replaces
		/// that item with the one the builder creates.
		/// </summary>
		public void PrecacheChangeBuilder(string stringIdentifier, IRepositoryItem item, IRepositoryItemBuilder builder)
		{
			if (definitionList.ContainsKey(stringIdentifier))
			{
				DefinitionHolder holder = (DefinitionHolder)definitionList[stringIdentifier];
				holder.RepositoryItem = item;
				holder.RepositoryItemBuilder = builder;
			}
			else
				definitionList.Add(stringIdentifier, new DefinitionHolder(item, builder, true));

			definitionList[stringIdentifier].Modified = true;
		}

		/// <summary>
		/// Returns null for a null or empty identifier. Otherwise it returns one result per
		/// requested name, in the same order, each resolved as identifier@name; for example "A.B.C"
		/// and "!Name" give "A.B.C@!Name".
		/// </summary>
		public IPublicValue[] GetValues(string stringIdentifier, string[] valueIdentifiers)
		{
			IPublicValue[] retVals = null;

			if (!string.IsNullOrEmpty(stringIdentifier))
			{
				retVals = new IPublicValue[valueIdentifiers.Length];

				int count = 0;

				foreach (string valueIdentifier in valueIdentifiers)
				{
					object value = repoProvider.ParseIdentifier(stringIdentifier + "@" + valueIdentifier);

					// Class attribute values get their own wrapper, whose Value cannot be set.
					// Anything else becomes a PublicValue tied to this instance, so assigning its
					// Value goes back through SetValues.
					if (value is IClassAttributeValue)
						retVals[count] = new PublicClassAttributeValue((IClassAttributeValue)value);
					else
						retVals[count] = new PublicValue(this, stringIdentifier, valueIdentifier, value);

					count++;
				}
			}

			return retVals;
		}

		/// <summary>
		/// Caches a holder that is not managed externally the first time an identifier resolves to
		/// a repository item. Identifiers that do not resolve are not cached and are parsed again
		/// on each call. A new PublicDefinition is returned each time, or null.
		/// </summary>
		public IPublicDefinition GetDefinition(string stringIdentifier)
		{
			DefinitionHolder holder = null;

			if (definitionList.ContainsKey(stringIdentifier))
				holder = (DefinitionHolder)definitionList[stringIdentifier];

			if (holder == null)
			{
				IRepositoryItem item = GetRealDefinition(stringIdentifier);
				if (item != null)
				{
					holder = new DefinitionHolder(item);
					definitionList.Add(stringIdentifier, holder);
				}
			}

			if (holder != null)
				return new PublicDefinition(this, stringIdentifier);

			return null;
		}

		/// <summary>
		/// Writes the values into the definition's builder (made from the item when there is none yet) and marks it
		/// Modified, so CommitChanges saves it. Value names may carry the leading '!' that GetValues takes.
		/// </summary>
		public void SetValues(string stringIdentifier, IPublicValue[] values)
		{
			DefinitionHolder holder = null;
			definitionList.TryGetValue(stringIdentifier, out holder);

			// A holder from GetDefinition, or a missing one, is replaced by a fresh managed holder
			// for the same item so that CommitChanges will save it.
			if (holder == null || !holder.ManagedExternally)
			{
				IRepositoryItem item = (holder != null) ? holder.RepositoryItem : GetRealDefinition(stringIdentifier);
				if (item == null)
					throw new ArgumentException("Definition not found. '" + stringIdentifier + "'");

				holder = new DefinitionHolder(item, true);
				definitionList[stringIdentifier] = holder;
			}

			// The builder is made only once per holder, so repeated SetValues calls accumulate
			// writes in the same builder until commit.
			if (holder.RepositoryItemBuilder == null)
			{
				holder.RepositoryCollection = repoProvider.GetCollection(holder.RepositoryItem.RepositoryItemType);
				holder.RepositoryItemBuilder = repoProvider.GetBuilder(holder.RepositoryCollection, holder.RepositoryItem);
			}

			// Each write uses RawValue, not the string Value; the builder cast requires the
			// concrete RepositoryItemBuilder type.
			IReflectedPropertyWriteValue[] writeValues = new IReflectedPropertyWriteValue[values.Length];
			for (int i = 0; i < values.Length; i++)
				writeValues[i] = new ReflectedPropertyWriteValue(values[i].Name.TrimStart('!'), values[i].RawValue, null);

			((RepositoryItemBuilder)holder.RepositoryItemBuilder).ReflectedWrite(writeValues);
			holder.Modified = true;
		}

		private IRepositoryItem GetRealDefinition(string stringIdentifier)
		{
			object value = repoProvider.ParseIdentifier(stringIdentifier);

			if (value is IRepositoryItem)
				return (IRepositoryItem)value;

			return null;
		}

		public void CommitChanges()
		{
			Dictionary<Type, IRepository> repoMap = new Dictionary<Type, IRepository>();

			// Save the repository items
			foreach (DefinitionHolder holder in definitionList.Values)
			{
				// Only managed, modified holders are saved; a modified holder without a builder
				// just has its flag cleared.
				if (holder.ManagedExternally && holder.Modified)
				{
					holder.Modified = false;

					if (holder.RepositoryItemBuilder != null)
					{
						if (holder.RepositoryCollection == null)
							holder.RepositoryCollection = (IRepositoryItemCollection)repoProvider.GetCollection(holder.RepositoryItemBuilder.CreatedType);

						// Only timespan-element collections are written; for other collections the
						// holder loses its Modified flag without being saved.
						if (holder.RepositoryCollection is IGenericTimespanElementCollection)
						{
							IRepositoryItem realItem = (IRepositoryItem)holder.RepositoryItemBuilder.Create();

							if (holder.RepositoryItem == null)
								((IGenericRepositoryItemCollection)(IGenericTimespanElementCollection)holder.RepositoryCollection).Add(realItem);
							else
								((IGenericRepositoryItemCollection)(IGenericTimespanElementCollection)holder.RepositoryCollection).Replace(holder.RepositoryItem, realItem);

							// Re-reads the stored item through its new identifier, so a later
							// commit of the same holder replaces the current version instead of
							// the one it started from.
							holder.RepositoryItem = GetRealDefinition(realItem.CreateIdentifier().ToString());

							IRepository actualRepo;
							// There is one repository per created type, so three changed items of
							// the same type cause a single Update below.
							repoMap.TryGetValue(holder.RepositoryItemBuilder.CreatedType, out actualRepo);
							if (actualRepo == null)
							{
								actualRepo = repoProvider.GetRepository(holder.RepositoryItemBuilder.CreatedType, false);
								if (actualRepo != null)
									repoMap.Add(holder.RepositoryItemBuilder.CreatedType, actualRepo);
							}
						}
					}
				}
			}

			// Update all of the repositories -- doing this for all of the repositories
			// directly accessed by PublicAccess.
			foreach (IRepository repo in repoMap.Values)
			{
				repo.Update();
			}
		}

		#endregion

		#region Private Class DefinitionHolder

		/// <summary>
		/// Per-identifier staging record holding the current item, the builder with pending writes,
		/// that builder's collection, and two flags; ManagedExternally is fixed at construction.
		/// </summary>
		private class DefinitionHolder
		{
			#region Fields

			private IRepositoryItem repositoryItem;
			private IRepositoryItemBuilder repositoryItemBuilder;
			private IRepositoryItemCollection repositoryCollection;
			private bool modified;
			private bool managedExternally;

			#endregion

			#region Constructors

			public DefinitionHolder(IRepositoryItem repositoryItem)
			{
				this.repositoryItem = repositoryItem;
			}

			public DefinitionHolder(IRepositoryItemBuilder repositoryItemBuilder)
			{
				this.repositoryItemBuilder = repositoryItemBuilder;
			}

			public DefinitionHolder(IRepositoryItem repositoryItem, IRepositoryItemBuilder repositoryItemBuilder)
			{
				this.repositoryItem = repositoryItem;
				this.repositoryItemBuilder = repositoryItemBuilder;
			}

			public DefinitionHolder(IRepositoryItem repositoryItem, bool managedExternally)
			{
				this.repositoryItem = repositoryItem;
				this.managedExternally = managedExternally;
			}

			public DefinitionHolder(IRepositoryItemBuilder repositoryItemBuilder, bool managedExternally)
			{
				this.repositoryItemBuilder = repositoryItemBuilder;
				this.managedExternally = managedExternally;
			}

			public DefinitionHolder(IRepositoryItem repositoryItem, IRepositoryItemBuilder repositoryItemBuilder, bool managedExternally)
			{
				this.repositoryItem = repositoryItem;
				this.repositoryItemBuilder = repositoryItemBuilder;
				this.managedExternally = managedExternally;
			}

			#endregion

			#region Properties

			public IRepositoryItem RepositoryItem
			{
				get
				{
					return this.repositoryItem;
				}
				set
				{
					this.repositoryItem = value;
				}
			}

			public IRepositoryItemBuilder RepositoryItemBuilder
			{
				get
				{
					return this.repositoryItemBuilder;
				}
				set
				{
					this.repositoryItemBuilder = value;
				}
			}

			public IRepositoryItemCollection RepositoryCollection
			{
				get
				{
					return this.repositoryCollection;
				}
				set
				{
					this.repositoryCollection = value;
				}
			}

			public bool Modified
			{
				get
				{
					return this.modified;
				}
				set
				{
					this.modified = value;
				}
			}

			public bool ManagedExternally
			{
				get { return this.managedExternally; }
			}

			#endregion
		}

		#endregion
	}
}
