/*
 * Holds service definitions in a repository collection and keeps a lazily built cache that finds a
 * definition by service type and adapter service name. Every mutating call clears that cache under
 * a lock on the instance before it passes the work to the base collection, so the next lookup
 * rebuilds the cache from the current items. Validation checks that no other definition of the
 * same service type uses the same non-empty adapter service name. Validation scans the items
 * directly, not the cache, so it always sees in-memory changes.
 */
using System;
using System.Resources;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
	[Serializable]
	public class ServiceDefinitionCollection 
		: ClassedItemCollectionBase, IServiceDefinitionCollection
	{
		/// <summary>
		/// Two-level cache: service type maps to a Hashtable, and that table maps adapter service
		/// name to definition. A null value means the cache must be rebuilt on the next lookup.
		/// </summary>
		private Hashtable adapterServiceNames;

		public ServiceDefinitionCollection(RepositoryBase repository) 
			: base(repository) 
		{
		}

		public ServiceDefinitionCollection(RepositoryBase repository, ServiceDefinitionCollection source)
			: base(repository, source)
		{
		}

		public ServiceDefinitionCollection(RepositoryBase repository, ServiceDefinitionCollection source, Boolean deepCopy)
			: base(repository, source, deepCopy)
		{
		}

		protected ServiceDefinitionCollection(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}
		
		#region ServiceDefinitionCollection
		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			return new ServiceDefinitionBuilder(Repository);
		}

		public override Type ItemType
		{
			get
			{
				return typeof(IServiceDefinition);
			}
		}

		public override string Name
		{
			get
			{
				return Constants.ServiceDefinitionCollectionName;
			}
		}

		public override Guid Guid
		{
			get
			{
				return Constants.ServiceDefinitionCollectionGuid;
			}
		}

		public override Int32 ID
		{
			get
			{
				return Constants.ServiceDefinitionCollectionID;
			}
		}

		public override String ToString()
		{
			return "Service Collection " + Count.ToString() + " items";
		}

		/// <summary>
		/// The cast picks the IServiceDefinition overload. An item of any other type throws
		/// InvalidCastException there.
		/// </summary>
		public override void Add(IRepositoryItem item)
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			Add((IServiceDefinition)item);
		}
		public override void Remove(IRepositoryItem item)
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			Remove((IServiceDefinition)item);
		}
		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			Replace((IServiceDefinition)oldItem, (IServiceDefinition)newItem);
		}
		/// <summary>
		/// Queries by ID, type-qualified identifier or time-type-qualified identifier are accepted
		/// only when the result type is exactly IServiceDefinition. Every other pair is left to the
		/// base class.
		/// </summary>
		public override bool CanProcess(Type queryType, Type resultType)
		{
			if (
				typeof(IIdentifierID).IsAssignableFrom(queryType) ||
				typeof(ITypeQualifiedIdentifier).IsAssignableFrom(queryType) ||
				typeof(ITimeTypeQualifiedIdentifier).IsAssignableFrom(queryType))
			{
				if (resultType == typeof(IServiceDefinition))
				{
					return true;
				}
			}
			return base.CanProcess(queryType, resultType);
		}
		#endregion

		#region IServiceDefinitionCollection Members

		public void Add(IServiceDefinition definition) 
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			AddItem(definition, false);
		}

		public void Remove(IServiceDefinition definition) 
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			RemoveItem(definition);
		}

		public void Replace(IServiceDefinition oldDefinition, IServiceDefinition newDefinition) 
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			ReplaceItem(oldDefinition, newDefinition);
		}

		public IServiceDefinitionBuilder CreateServiceDefinitionBuilder() 
		{
			return new ServiceDefinitionBuilder(Repository);
		}

		/// <summary>
		/// Clears the cache because deleting at a time can change which definitions the collection
		/// returns.
		/// </summary>
		public IServiceDefinition DeleteAt(
			IServiceDefinition origDefinition,
			DateTime endTime) 
		{
			lock (this)
			{
				adapterServiceNames = null;
			}
			return (IServiceDefinition)base.DeleteAt(origDefinition, endTime);
		}

		public IServiceDefinitionBuilder ModifyAt(
			IServiceDefinition origDefinition,
			DateTime endTime) 
		{
			return (IServiceDefinitionBuilder)base.ModifyAt(origDefinition,endTime); 
		}
		#endregion
		#region Validation

		/// <summary>
		/// Each duplicate found is sent to the listener, if there is one. The item is valid only
		/// when no duplicates were found, so a null listener still gets a correct result.
		/// </summary>
		protected override Boolean CollectionLevelValidation (IRepositoryItem item, IValidationEventListener listener)
		{
			ValidationException[] exceptions = ValidateAdapterServiceName(item);

			if (listener != null)
			{
				foreach(ValidationException validationException in exceptions)
				{
					listener.RaiseEvent(validationException,item);
				}
			}
			return (exceptions.Length == 0);
		}
		
		private ValidationException[] ValidateAdapterServiceName (IRepositoryItem item)
		{
			ArrayList exceptions = new ArrayList();
			IServiceDefinition definition = (IServiceDefinition)item;
			// Null and empty names are never checked, so many definitions may leave the name
			// blank.
			if (definition.AdapterServiceName != null && definition.AdapterServiceName != String.Empty)
			{
				IServiceDefinition[] existingDefinitions = FindAllByAdapterServiceName(definition.ServiceType,definition.AdapterServiceName);
				// Both branches report every match whose ID differs from the item's. For example,
				// matches with IDs 5 and 7 checked against item 5 give one error, naming
				// definition 7.
				if (existingDefinitions.Length > 0)
				{
					if (existingDefinitions.Length == 1)
					{
						if (existingDefinitions[0].ID != definition.ID)
						{
							exceptions.Add( new ValidationException(item.CreateIdentifier(),"AdapterServiceName", 
								String.Format("Duplicate AdapterServiceName. Service '{0}' has the same 'AdapterServiceName' configured.", existingDefinitions[0].Name)));
						}
					}
						//If there are two or more existing definitions it means that we are doing in memory modifications(e.g. name change, mh service selection),
						//which means that the actual existing definition is also in the existingDefinitions array(because it didn't get removed yet).
					else
					{
						foreach(IServiceDefinition sd in existingDefinitions)
						{
							if (sd.ID != definition.ID)
							{
								exceptions.Add( new ValidationException(item.CreateIdentifier(),"AdapterServiceName", 
									String.Format("Duplicate AdapterServiceName. Service '{0}' has the same 'AdapterServiceName' configured.", sd.Name)));
							}
						}
					}
				}
			}
			return (ValidationException[])exceptions.ToArray(typeof(ValidationException));
		}

		public override ValidationException[] Validate(IRepositoryItem item, Int32 maxErrors)  
		{
			ArrayList exceptions = new ArrayList();
			exceptions.AddRange(base.Validate(item, maxErrors));
			return (ValidationException[])exceptions.ToArray(typeof(ValidationException));
		}
		#endregion

		#region Adapter Service Name
		/// <summary>
		/// Linear scan over the live items. Unlike the cache, it returns every match rather than
		/// only the first.
		/// </summary>
		private IServiceDefinition[] FindAllByAdapterServiceName(ServiceType serviceType, String adapterServiceName)
		{
			ArrayList foundDefinitions = new ArrayList();
			foreach (IServiceDefinition sd in this)
			{
				if (sd.ServiceType == serviceType
					&& sd.AdapterServiceName == adapterServiceName)
				{
					foundDefinitions.Add(sd);
				}
			}
			return (IServiceDefinition[])foundDefinitions.ToArray(typeof(IServiceDefinition));
		}
		
		/// <summary>
		/// For example, a lookup of type T and name "x" finds the inner table for T, then the entry
		/// for "x". It returns null when either level is missing.
		/// </summary>
		public IServiceDefinition FindByAdapterServiceName(ServiceType serviceType, String adapterServiceName)
		{

			lock (this)
			{
				if (adapterServiceNames == null)
				{
					adapterServiceNames = new Hashtable();
					LoadAdapterServiceNamesLookup(adapterServiceNames);
				}
			}

			// The reads run after the lock is released, on the table reference held in the field,
			// which a concurrent Add may set to null.
			Hashtable nameTable = (Hashtable)adapterServiceNames[serviceType];
			if (nameTable != null)
			{
				return (IServiceDefinition)nameTable[adapterServiceName];
			}

			return null;
		}

		/// <summary>
		/// Builds the tables from the items already in memory, in enumeration order.
		/// </summary>
		private void LoadAdapterServiceNamesLookup(Hashtable lookupTable)
		{
			//Fast load with no db access.
			Hashtable nameLookup;

			foreach (IServiceDefinition sd in this)
			{
				nameLookup = (Hashtable)lookupTable[sd.ServiceType];
				if (nameLookup == null)
				{
					nameLookup = new Hashtable();
					lookupTable.Add(sd.ServiceType, nameLookup);
				}
				// Null names are skipped. When two definitions share a name, the first one
				// enumerated is kept, and later lookups return only that one.
				if (sd.AdapterServiceName != null && !nameLookup.Contains(sd.AdapterServiceName))
				{
					nameLookup.Add(sd.AdapterServiceName, sd);
				}
			}
		}
		#endregion
	}
}
