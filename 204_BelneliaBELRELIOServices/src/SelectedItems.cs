using System;
using System.Collections;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;


namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Container for a collection of identifiers.
	/// </summary>
	public class SelectedItems
	{
		IIdentifierConverter identifierConverter;
		IWorkspace ws;
		Hashtable cachedComponents = new Hashtable();
		Hashtable cachedRepositories = new Hashtable();

		public SelectedItems(IWorkspace ws)
		{
			this.ws = ws;
		}

		public void AddIdentifiers(string[] identifiers)
		{
			foreach (string id in identifiers)
			{
				ParseIdentifier(id);
			}
		}

		/// <summary>
		/// Filter selected items based on collection.
		/// </summary>
		public SelectedItem[] GetSelectedItems(IQueryDefinition query, DateTime timestamp)
		{
			
			// Items are merged by key across all components, so an item that several lists return
			// appears only once in the result.
			Dictionary<string, SelectedItem> itemDict = new Dictionary<string, SelectedItem>();
			foreach (InstanceItemsList instList in this.cachedComponents.Values)
			{
				instList.FilterItems(itemDict, query, timestamp);
			}
			// With no identifiers added, the result is an empty array, not null.
			SelectedItem[] selected = new SelectedItem[itemDict.Count];
			itemDict.Values.CopyTo(selected, 0);
			return selected;
		}

		IRepository GetRepository(int componentID)
		{
			// some caching to help make this faster
			IRepository repository = (IRepository)cachedRepositories[componentID];
			if (repository == null)
			{
				IRepositoryController controller = (IRepositoryController)LookupComponent(componentID);
				if (controller != null)
				{
					repository = controller.GetRepository(controller.QueryFactory.CreateAllItemQuery());
					if (repository != null)
					{
						// Only a non-null repository is cached, so a lookup that yields null is
						// retried on the next call for the same component.
						cachedRepositories.Add(componentID, repository);
					}
				}

			}
			return repository;
		}

		/// <summary>
		/// Find a particular repository item in the cached list.
		/// </summary>
		public IRepositoryItem Find(IQuery query)
		{
			IRepository repository = null;
			if (query is IIdentifierID)
			{
				// this is an identifier, so we'll look it up the controller via the component ID
				repository = this.GetRepository(((IIdentifierID)query).ComponentID);
			}
			else if (query is TypeQualifiedName)
			{
				// this is a name query, we'll have to convert the name into a component ID
				int[] componentIDs = this.identifierConverter.ConvertType(((TypeQualifiedName)query).ItemType);
				// Only the first component ID returned for the type is searched. An empty array
				// throws here.
				repository = this.GetRepository(componentIDs[0]);
			}
			if (repository != null)
			{
				// A null repository, meaning an unresolved component or a query of any other type,
				// makes Find return null.
				return (IRepositoryItem)repository.Find(query);
			}
			return null;
		}

		/// <summary>
		/// Lookup a component using a couple of different forms of identification.
		/// The <paramref name="componentIdent"/> must be one of:
		///		Integer - index into the component
		///		String - name of the component (generally won't be used since names are not exact)
		///		Guid - Guid of the component
		/// Only the Integer or string forms of identification are supported on the command
		/// line, but Guids are used by other components and may be requested from these elements
		/// if the call is made from the .NET reflection interfaces.
		/// </summary>
		/// <param name="componentIdent">The identifier for the component.</param>
		/// <returns>The component, or <c>null</c> if an invalid <paramref name="componentIdent"/>
		/// is passed</returns>
		IIdentity LookupComponent(object componentIdent)
		{
			// Any other type, including null from an empty first name, gives null, and
			// ParseIdentifier then silently skips that identifier.
			if (componentIdent is int || componentIdent is string || componentIdent is Guid)
			{
				IDictionary dict = ws.ComponentNameList;
				if (componentIdent is string)
				{
					return (IIdentity)dict[componentIdent];
				}
				else
				{

					foreach (IIdentity comp in ws.ComponentNameList.Values)
					{
						if (componentIdent is int)
						{
							// An int is matched against comp.ID and a Guid against comp.Guid, by a
							// linear scan over the name list. A string is looked up directly as a
							// dictionary key.
							if (comp.ID != ((int)componentIdent))
								continue;
							return comp;
						}
						else if (comp.Guid == ((Guid)componentIdent))
						{
							return comp;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Get the component identifier information from the <paramref name="names"/> list.
		/// </summary>
		/// <param name="stringFormat">
		/// When <c>true</c>, the identifier is always interpretted
		/// as a string.  This helps with parsing the string form of the identifier where there is
		/// no way of typing the value as the correct type.
		/// </param>
		object GetComponentIdent(bool stringFormat, string[] names)
		{
			// A missing, null or empty name in this slot gives null rather than an identifier. The
			// collection and instance getters below follow the same rule for slots 1 and 2.
			if (names.Length != 0 && names[0] != null && names[0].Length > 0)
			{
				return ReflectedAccessUtils.ConvertIdentifier(stringFormat, names[0]);
			}
			return null;
		}
		/// <summary>
		/// Get the collection identifier information from the <paramref name="names"/> list.
		/// </summary>
		/// <param name="stringFormat">
		/// When <c>true</c>, the identifier is always interpretted
		/// as a string.  This helps with parsing the string form of the identifier where there is
		/// no way of typing the value as the correct type.
		/// </param>
		object GetCollectionIdent(bool stringFormat, string[] names)
		{
			if (names.Length > 1 && names[1] != null && names[1].Length > 0)
			{
				return ReflectedAccessUtils.ConvertIdentifier(stringFormat, names[1]);
			}
			return null;
		}
		/// <summary>
		/// Get the instance identifier information from the <paramref name="names"/> list.
		/// </summary>
		/// <param name="stringFormat">
		/// When <c>true</c>, the identifier is always interpretted
		/// as a string.  This helps with parsing the string form of the identifier where there is
		/// no way of typing the value as the correct type.
		/// </param>
		object GetInstanceIdent(bool stringFormat, string[] names)
		{
			if (names.Length > 2 && names[2] != null && names[2].Length > 0)
			{
				return ReflectedAccessUtils.ConvertIdentifier(stringFormat, names[2]);
			}
			return null;
		}

		/// <summary>
		/// Parse an string containing an Instance Identifier style naming identifier.
		/// <para>
		/// The format of the string is one of the ones supported by ExtractIdentifiers.
		/// </para>
		/// </summary>
		void ParseIdentifier(string identifier)
		{
			bool stringFormat = true;
			string[] names = null;
			string subident = null;
			string propertyName = null;
			string propertyIdent = "";

			stringFormat = ReflectedAccessUtils.ExtractIdentifier(identifier, ref names, ref subident, ref propertyName);

			if (subident != null && subident.Length > 0)
			{
				// Sub-identifiers are rejected outright, so one such entry stops AddIdentifiers
				// partway. Earlier entries in the array stay added.
				throw new InvalidOperationException(string.Format("Invalid Identifier Format. '{0}' contained a sub-identifier of '{1}'.", identifier, subident));
			}
			if (propertyName != null && propertyName.Length > 0)
			{
				// The "@" prefix lets the property form be told apart from a plain instance
				// identifier. With no property, propertyIdent stays empty rather than null.
				propertyIdent = "@" + propertyName;
			}

			object componentIdent = GetComponentIdent(stringFormat, names);
			object collectionIdent = GetCollectionIdent(stringFormat, names);
			object instanceIdent = GetInstanceIdent(stringFormat, names);

			IIdentity comp = LookupComponent(componentIdent);
			// The converter is taken from the first component that resolves, and later components
			// never replace it. Find with a TypeQualifiedName depends on it and fails on a null
			// reference if no identifier has resolved yet.
			if (identifierConverter == null && comp != null)
			{
				// The casts to IRepositoryController assume every workspace component implements
				// it. A component that doesn't makes this throw InvalidCastException.
				identifierConverter = ((IRepositoryController)comp).IdentifierConverter;
			}
			if (comp != null)
			{
				// now, check the cache
				InstanceItemsList list = (InstanceItemsList)cachedComponents[comp.ID];
				if (list == null)
				{
					IQuery query = RepositoryQueryFactory.Instance.CreateAllItemQuery();
					IRepository repository = ((IRepositoryController)comp).GetRepository(query);
					// not cached yet, so create it and add it to the caches
					list = new InstanceItemsList(this, repository);
					// Both caches are filled together under the same component ID. If
					// GetRepository has already cached this ID from a Find call, the cached
					// repository entry is replaced.
					cachedComponents.Add(comp.ID, list);
					cachedRepositories[comp.ID] = repository;
				}
				list.AddIdentifier(collectionIdent, instanceIdent, propertyIdent, identifier);
			}
		}
	}
}
