/*
 * Builds TagDefinition objects from a data definition and its dynamic definition, and hands out
 * process-wide tag ids. CreateTagDefinition gathers the sub data source's attributes and applies
 * allowed overrides from the dynamic definition. It then resolves reflected-property and
 * auto-format values against a repository item and stores the results in the tag's sorted
 * attribute list. Repository items are found through LookupRepoItem, which locates a repository
 * via component services and caches it by type in the repos dictionary for later calls.
 * ReadReflectedProperty reads one property at a time derived from the query, and
 * FormatDataFieldAttributeValue expands token-delimited property names through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public class TagDefinitionFactory
	{
		readonly IComponentServices componentSvcs;
		readonly IDynamicDataRepository dynamicDataRepository;
		readonly IDynamicDataSourceDefinition dataSourceDefinition;
		static private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(TagDefinitionFactory));
		/// <summary>
		/// Maps a component or controller type to its repository; seeded with the dynamic data
		/// repository under its runtime type.
		/// </summary>
		Dictionary<Type, IRepository> repos = new Dictionary<Type, IRepository>();

		public TagDefinitionFactory(IComponentServices componentSvcs, IDynamicDataRepository dynamicDataRepository, IDynamicDataSourceDefinition dataSourceDefinition)
		{

			this.dataSourceDefinition = dataSourceDefinition;
			this.dynamicDataRepository = dynamicDataRepository;
			this.componentSvcs = componentSvcs;
			this.repos.Add(dynamicDataRepository.GetType(), dynamicDataRepository);
		}

		static int masterTagDefinitionID = 1;

		/// <summary>
		/// The increment is atomic, so concurrent callers get distinct values; the first call
		/// returns 2. After wrap-around, masking with Int32.MaxValue clears the sign bit, so
		/// Int32.MinValue becomes 0 and results stay non-negative.
		/// </summary>
		public static Int32 NextTagDefinitionID()
		{
			return System.Threading.Interlocked.Increment(ref masterTagDefinitionID) & Int32.MaxValue;
		}

		string ReadReflectedProperty(IRepositoryItem repositoryItem, DataDefinition dataDefinition, string propertyName)
		{
			if (repositoryItem != null)
			{
				if (dataDefinition.RepositoryItemIdentifier != null)
				{
					IRepositoryItem scratchItem = null;
					Object value = null;
					DateTime timeStamp;
					// A value-at query reads the item as of its own time; current-value queries
					// and any other query type use the present UTC time.
					if (dataDefinition.DataValueQuery is ICurrentValueQuery)
						timeStamp = DateTime.UtcNow;
					else if (dataDefinition.DataValueQuery is IValueAtQuery)
						timeStamp = ((IValueAtQuery)dataDefinition.DataValueQuery).ValueTime;
					else
						timeStamp = DateTime.UtcNow;

					// Timespan elements are resolved to their state at that time before reading.
					if (repositoryItem is ITimespanElement)
					{
						ITimespanElement reposTimeElement = (ITimespanElement)repositoryItem;
						scratchItem = reposTimeElement.At(timeStamp);
					}
					else
						scratchItem = repositoryItem;
					
					string theProp;

					if (propertyName.StartsWith("@!"))
						theProp = propertyName.Substring(2);
					else
						theProp = propertyName;

					if (theProp.StartsWith("@"))
					{
						if (scratchItem is Belnelia.BELRELIO.Class.IClassedItem)
						{
							Belnelia.BELRELIO.Class.IClassedItem obj = (Belnelia.BELRELIO.Class.IClassedItem)scratchItem;
							value = obj.ClassValueFind(theProp.Substring(1));
						}
						else
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(String.Format("The Repository Item '{0}' is not a Classed Item. The ClassAttribute '{1}' can not be read", repositoryItem.Name, propertyName)));
					}
					else
					{
						IReflectedProperty reflProperty = new ReflectedProperty(theProp, null, true, false);
						// The item must implement IReflectedItem, or the cast throws
						// InvalidCastException.
						IReflectedPropertyValue[] values = ((IReflectedItem)scratchItem).ReflectedRead(new IReflectedProperty[] { reflProperty });
						// Only a single non-null result is used; any other outcome yields null.
						if (values != null && values.Length == 1 && values[0].PropertyValue != null)
						{
							value = values[0].PropertyValue;
						}
					}

					if (value != null)
						return value.ToString();
					return null;
				}
				else
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadReflectedProperty", new InvalidOperationException(String.Format("Item Identifier is NULL")));

			}
			else
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadReflectedProperty", new ArgumentNullException("RepositoryItem"));

		}

		/// <summary>
		/// Expands every pair of separator tokens into the named property's value. With token "%",
		/// "Tag %Name%.PV" and Name resolving to "FIC101", the result is "Tag FIC101.PV". A null
		/// item returns the format string unchanged; a null or empty token, an unpaired token or a
		/// null identifier throws.
		/// </summary>
		string FormatDataFieldAttributeValue(IRepositoryItem repositoryItem, DataDefinition dataDefinition, string formatString, string separatorToken)
		{
			string expandedString = formatString;
			if (repositoryItem != null)
			{
				if (separatorToken != null && separatorToken.Length > 0)
				{
					if (dataDefinition.RepositoryItemIdentifier != null)
					{
						int tokenLength = separatorToken.Length;
						// Starts at 1 only so the loop is entered; each pass re-searches from the
						// start of the partly expanded string.
						int indexOf = 1;
						while (indexOf >= 0)
						{
							indexOf = expandedString.IndexOf(separatorToken);
							if (indexOf >= 0)
							{
								int indexOf2 = expandedString.IndexOf(separatorToken, indexOf + tokenLength);
								if (indexOf2 > indexOf)
								{
									string temp = expandedString.Substring(indexOf, (indexOf2 - indexOf) + tokenLength);
									string property = ReadReflectedProperty(repositoryItem, dataDefinition, temp.Substring(tokenLength, temp.Length - (tokenLength * 2)));
									// Replaces every occurrence of that delimited text; a null
									// property result removes it, since string.Replace treats a
									// null replacement as empty.
									expandedString = expandedString.Replace(temp, property); 
								}
								else
									throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null , "FormatDataFieldAttributeValue", new InvalidOperationException(String.Format("DataFieldAttributeValue AutoFormat syntax error. The SeparaterTokens need to be in pairs. FormatString: {0}", formatString)));

							}
						}
					}
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "FormatDataFieldAttributeValue", new InvalidOperationException(String.Format("Item Identifier is NULL")));
				}
				else
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadReflectedProperty", new ArgumentNullException("RepositoryItem"));
				
			}
			return expandedString;
		}

		/// <summary>
		/// Returns the item for an identifier, or null when no repository controller is found for
		/// the type. A cache miss asks component services for the component, treats it as a
		/// repository controller and stores its repository before the Find.
		/// </summary>
		IRepositoryItem LookupRepoItem(Type componentType, Belnelia.Enterprise.IIdentifier itemIdent)
		{
			IRepositoryItem repoItem = null;

			// Check to see if this is already a repository
			IRepository repository = null;
			repos.TryGetValue(componentType, out repository);
			if (repository == null)
			{
				IComponent component = (IComponent)componentSvcs.FindComponent(new TypeQualifiedIdentifier(componentType, 1));
				IRepositoryController repoController = (IRepositoryController)component;

				if (repoController != null)
				{
					repository = repoController.GetRepository(null, true);
					// The repository is also cached under the controller's own type, so later
					// lookups keyed by that type skip component services.
					repos.Add(componentType, repository);
					Type controllerType = repoController.ControllerType;
					if (!this.repos.ContainsKey(controllerType))
						this.repos.Add(controllerType, repository);
				}
			}

			if (repository != null)
				repoItem = (IRepositoryItem)((IQueryProcessor)repository).Find(itemIdent);

			return repoItem;
		}

		/// <summary>
		/// Produces a tag whose attributes are the sub data source's attributes after overrides,
		/// reflection and auto-formatting. Attributes left with a null value are dropped.
		/// </summary>
		public TagDefinition CreateTagDefinition(DataDefinition dataDefinition, IDynamicDefinition dynamicDefinition)
		{
			string name;
			object[] value;
			IDataFieldAttributeValue thisAttribute, tmpAttribute;
			IRepositoryItem repoItem = null;
			TagDefinition tagDef = null;
			Hashtable htDsDefAttrs = new Hashtable();

			// Each entry is keyed by lowercase name and holds {attribute, current value}; two
			// names that match after lowercasing throw.
			IDataFieldAttributeValue[] ifavsSubDsDef = dataSourceDefinition.DataFieldAttributeValues(dynamicDefinition.SubDataSourceDefinitionID, 0);
			if (ifavsSubDsDef != null)
			{
				foreach (IDataFieldAttributeValue ifav in ifavsSubDsDef)
				{
					name = ifav.Name.ToLower();
					if (!htDsDefAttrs.Contains(name))
						htDsDefAttrs.Add(name, new Object[] { ifav, ifav.Value });
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CreateTagDefinition", new InvalidOperationException(String.Format("Duplicate DataFieldAttribute: '{0}'", ifav.Name)));
				}
			}

			// repoItem is always null at this point, so the lookup runs whenever the definition
			// has an item identifier; the later lazy lookups cover a null result.
			if (repoItem == null && dataDefinition.RepositoryItemIdentifier != null)
				repoItem = LookupRepoItem(dataDefinition.ComponentType, dataDefinition.RepositoryItemIdentifier);

			// Load all Overiding Attribute Values
			Hashtable htDynDefOverideAttrs = new Hashtable();
			// Hashtable.Add throws ArgumentException if two override attributes share a lowercase
			// name.
			IDataFieldAttributeValue[] ifavsDynDef = dynamicDefinition.DataFieldAttributeValues(0);
			if (ifavsDynDef != null)
			{
				foreach (IDataFieldAttributeValue ifav in ifavsDynDef)
					htDynDefOverideAttrs.Add(ifav.Name.ToLower(), ifav);
			}

			// Modify the original dynamic data sources attributes and PropertyNames
			foreach (DictionaryEntry dEntry in htDsDefAttrs)
			{
				value = (object[])dEntry.Value;
				thisAttribute = value[0] as IDataFieldAttributeValue;
				tmpAttribute = htDynDefOverideAttrs[dEntry.Key] as IDataFieldAttributeValue;

				// An overridable attribute takes a non-empty override, replacing both its value
				// and attribute object, while an empty override is ignored. A non-overridable
				// attribute throws only when a non-empty override differs from its current value.
				if (thisAttribute.CanOverride)
				{
					if (tmpAttribute != null)
						if (tmpAttribute.Value != null && tmpAttribute.Value.Length > 0)
						{
							value[1] = tmpAttribute.Value;
							value[0] = tmpAttribute;
							thisAttribute = tmpAttribute;
						}
				}
				else if (tmpAttribute != null && tmpAttribute.Value != null && tmpAttribute.Value.Length > 0)
					if (value[1] != null && tmpAttribute.Value != value[1].ToString())
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CreateTagDefinition", new InvalidOperationException(String.Format("Overridden value found for non-overideable DataFieldAttributeValue: '{0}'", tmpAttribute.Name)));


				IDataFieldAttributeValue thisOriginalAttr = (IDataFieldAttributeValue)value[0];
				// When the value still equals the attribute's raw value, the reflection and
				// formatting steps below are skipped.
				bool isPropEqualRawValue = thisOriginalAttr.RawValue != null && thisOriginalAttr.RawValue.ToString() == value[1].ToString();


				if (thisAttribute.ReflectedProperty && value[1] != null && !isPropEqualRawValue)
				{
					if (repoItem == null && dataDefinition.RepositoryItemIdentifier != null)
						repoItem = LookupRepoItem(dataDefinition.ComponentType, dataDefinition.RepositoryItemIdentifier);

					// The resolved text may be null, which skips formatting and leaves the
					// attribute out of the sorted list.
					value[1] = ReadReflectedProperty(repoItem, dataDefinition, value[1].ToString());
				}

				// Runs on the output of the reflection step when both flags are set.
				if (thisAttribute.AutoFormatEnabled && value[1] != null && !isPropEqualRawValue)
				{
					string ifavStrVal = value[1].ToString();
					if (ifavStrVal != null && ifavStrVal.Length > 0)
					{
						if (repoItem == null && dataDefinition.RepositoryItemIdentifier != null)
							repoItem = LookupRepoItem(dataDefinition.ComponentType, dataDefinition.RepositoryItemIdentifier);

						value[1] = FormatDataFieldAttributeValue(repoItem, dataDefinition, ifavStrVal, thisAttribute.SeparatorToken);
					}
				}
			}

			// Transfer the dictionary into a sorted list. This is an Element in the external key
			SortedList sortedList = new SortedList();
			// Keys stay lowercase, which matches how Attribute and AttributeValue look them up.
			// GetHashCode later hashes this list.
			foreach (DictionaryEntry dEntry in htDsDefAttrs)
			{
				value = (object[])dEntry.Value;
				thisAttribute = value[0] as IDataFieldAttributeValue;
				if (value[1] != null)
					sortedList.Add(dEntry.Key,
						new DataFieldAttributeValue(thisAttribute.Name, thisAttribute.Description, thisAttribute.Required, thisAttribute.RawValue, (object)value[1], thisAttribute.DataType,
							thisAttribute.CanOverride, thisAttribute.ReflectedProperty, thisAttribute.SeparatorToken));
			}

			// The tag takes the data definition's id, query and external key.
			tagDef = new TagDefinition(dataDefinition.ID, dynamicDefinition,
				dataDefinition.DataValueQuery, sortedList, dataDefinition.ExternalKey);

			// A sub data source item is attached only for a non-zero sub source id.
			if (dynamicDefinition.SubDataSourceDefinitionID != 0)
				tagDef.SubDataSourceDefinition = dataSourceDefinition.SubDataSource(dynamicDefinition.SubDataSourceDefinitionID);
			return tagDef;
		}

	}
}
