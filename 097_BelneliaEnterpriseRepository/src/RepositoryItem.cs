using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Implementation;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.Enterprise.Repository {

		/// <summary>
		/// <para> Base class for all repository items.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// All repository items must derive from this class.
		/// </para>
		/// <para>
		/// Inheritors of this class should call any of its constructor to set the item 
		/// identification properties: ID, GUID and name.
		/// </para>
		/// <para>
		/// An example of inheritance is shown below:
		/// <code>
		///		public class Assumption : RepositoryItem, IAssumption {
		///
		///			public Assumption ():base(-1, System.Guid.NewGuid(), "&lt;New&gt;") {
		///			}
		///
		///			public Assumption (int id, System.Guid guid, string name) : 
		///				base (id,guid,name) {
		///			}
		///
		///			#region IMethod Members
		///
		///			public IMethod Clone () {
		///				Method result = new Method(this.ID, this.Guid, this.Name);
		///				
		///				CopyPropertiesTo(result);
		///				
		///				return result;
		///			}
		///			
		///			#endregion
		///
		///		}
		/// </code>
		/// </para>
		/// </remarks>
		/// <seealso cref="IRepositoryItem">IRepositoryItem Interface</seealso>
		[Serializable]
		public abstract class RepositoryItem : Identity, IRepositoryItem {

			private static readonly ILog diagnosticLog = LogManager.GetLogger (typeof (RepositoryItem));
			private readonly ItemChangeLogState changeLogEntryState = ItemChangeLogState.NoChange;

			/// <summary>
			/// Partial implementation of CreateIdentifier, a method to create an IIdentifier
			/// that identifies the concrete item type.
			/// </summary>
			/// <remarks>
			/// Derived classes must implement this method to return an IIdentifier derived from
			/// Identifier that identifies the concreat item type.
			/// </remarks>
			/// <returns>An identifier that can identify this items type.</returns>
			protected abstract IIdentifier CreateIdentifierForItem();

			/// <summary>
			/// Partial implementation of the RepositoryItemType property.
			/// </summary>
			/// <remarks>
			/// Derived classes must implement this property to return the concrete
			/// type of the item.
			/// </remarks>
			protected abstract Type GetRepositoryItemType {
				get;
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="RepositoryItem"/> class.
			/// </summary>
			/// <param name="id">The id to set.</param>
			/// <param name="guid">The guid to set.</param>
			/// <param name="name">The name to set.</param>
			/// <exception cref="InvalidIDException"><paramref name="id"/> is 0. </exception>
			public RepositoryItem (int id, System.Guid guid, string name) : base (id, guid, name) {
				// An id of 0 is rejected. Other values, including negatives such as the -1 used
				// for new items, are accepted.
				if (id == 0) {
					throw LogHelper.Throwing (diagnosticLog, Level.Info, null, "Constructor", new InvalidIDException (id));
				}

			}

			/// <summary>
			/// Initializes a new instance of the <see cref="RepositoryItem"/> class.
			/// </summary>
			/// <param name="builder">The RepositoryItemBuilder that contains the fields to set.</param>
			/// <exception cref="ArgumentException"><paramref name="builder"/> id is 0</exception>
			public RepositoryItem (IRepositoryItemBuilder builder) : base (builder.ID, builder.Guid, builder.Name) {
				// The same id rule applies when building from a builder. The check runs after the
				// base constructor has stored the id.
				if (this.ID == 0) {
					throw LogHelper.Throwing (diagnosticLog, Level.Info, null, "Constructor", 
						new ArgumentException ("id must not be 0", "builder"));
				}

				// The change log state can only be set from a builder, so every other constructor
				// leaves it at NoChange.
				this.changeLogEntryState = ((RepositoryItemBuilder)builder).ChangeLogEntryState;
			}


			/// <summary>
			/// Protected constructor.
			/// </summary>
			/// <param name="info">The Serialization Info</param>
			/// <param name="context">The Serialization context</param>
			protected RepositoryItem (System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context)
				: base (info, context) { }


			#region IRepositoryItem Members

			/// <summary>A property used to record its base item state.</summary>
			///
			/// <value>The change log entry state.</value>
			///
			/// <remarks>
			///Implements the ChangeLogEntryState property of the IRepositoryItem. In RepositoryItem class, this
			///property is to return the lastest state of this repository item
			///against versioning baseline. It's called when version service is active and it's a concrete item
			///or XML container
			///object. The possible states are NoChange|New|ChangedAfter|DeletedBefore. When concurrency control
			///is not set,
			///it's just logging version change information in memory. When providing this state information,
			///Workspace Service applies
			///the same version change rule as we do for orignal user state. This property will help Workspace
			///Service on Merge
			///(potentially load) operation for a change item since it does not appear in the root item GetMerges,
			///which is combination of 
			///Both Before GetMerge and After GetMerge information.
			///</remarks>
			///
			/// <seealso cref="ItemChangeLogState"/>
			/// <seealso cref="IRepositoryItem.ChangeLogEntryState"/>
			public ItemChangeLogState ChangeLogEntryState {
				get {
					return this.changeLogEntryState;
				}
			}

			/// <summary>
			/// Creates an identifier that can be used to identify this item.
			/// </summary>
			/// <returns>An identifier that identifies this item.</returns>
			public IIdentifier CreateIdentifier () {
				return this.CreateIdentifierForItem ();
			}

			/// <summary>
			/// Gets the Type of the repository item.
			/// </summary>
			public Type RepositoryItemType {
				get {
					return this.GetRepositoryItemType;
				}
			}

			/// <summary>
			/// Does the actual comparison of this item's properties to the supplied item's properties and
			/// adds found differences to the builder.
			/// </summary>
			/// <remarks>
			/// Derived classes that add additional properties must override this method and
			/// call it first and then report any additional differences.
			/// </remarks>
			/// <param name="crBuilder">Used to store the results of the comparison.</param>
			/// <param name="baseItemIsNew">
			/// Indicates which item is new. If somewhere in relationships or containment path
			/// this flag should be negated.
			/// </param>
			/// <param name="reportOnlyDifferences">
			/// If true then we want to hear about only the differences. If false we want to hear about everything.</param>
			protected virtual void DoCompareTo (CompareResultsBuilder crBuilder, 
												bool baseItemIsNew, bool reportOnlyDifferences) {
				// otherValue keeps its last value between properties. With no compared item it
				// stays null, so every property is reported against null.
				object otherValue = null;

				IRepositoryItem compItem = null;

				if (crBuilder.ComparedItem.Item != null) {
					compItem = crBuilder.ComparedItem.Item;
				}

				if (compItem != null) {
					otherValue = compItem.RepositoryItemType;
				}

				// Type, ID, Name and Guid are compared in this order, and the differences are
				// added in the same order.
				this.ComparePropertyValue (crBuilder, null, "RepositoryItemType", this.RepositoryItemType,
					otherValue, baseItemIsNew, reportOnlyDifferences);

				if (compItem != null) {
					otherValue = (compItem).ID;
				}

				this.ComparePropertyValue (crBuilder, null, "ID", this.ID, otherValue, 
					baseItemIsNew, reportOnlyDifferences);

				if (compItem != null) {
					otherValue = (compItem).Name;
				}

				this.ComparePropertyValue (crBuilder, null, "Name", this.Name, otherValue, 
					baseItemIsNew, reportOnlyDifferences);

				if (compItem != null) {
					otherValue = (compItem).Guid;
				}

				this.ComparePropertyValue (crBuilder, null, "Guid", this.Guid, otherValue, 
					baseItemIsNew, reportOnlyDifferences);

			}

			/// <summary>
			/// Compare values that are strings to see if they have the same value.
			/// </summary>
			/// <param name="item1">
			/// The first value, handles null values. At least one must be a string.
			/// </param> 
			/// <param name="item2">
			/// The second value, handles null values. At least one must be a string.
			/// </param> 
			/// <returns>
			/// True if they have the same value, False if they do not.
			/// </returns>
			/// <remarks>The purpose of this is to treat a value of null and an empty string as the same.</remarks>
			protected bool CompareStrings (object item1, object item2) {
				string str1 = null;
				string str2 = null;

				// When only one argument is a string, the other side stays null. That side then
				// matches only if the string is null or empty.
				if (item1 is string) {
					str1 = (string)item1;
					if (item2 is string) {
						str2 = (string)item2;
					}
				} else if (item2 is string) {
					str1 = (string)item2;
				}

				// Null and empty strings count as equal. For example, ("", null) gives true and
				// (null, "a") gives false.
				if (str1 == null || str1.Length <= 0) {
					if (str2 == null || str2.Length <= 0) {
						return true;
					}
				}

				if (str1 == null) {
					return false;
				}

				return str1.Equals (str2);
			}

			/// <summary>
			/// Compare two objects to see if they have the same value.
			/// </summary>
			/// <param name="item1">
			/// The first value, handles null values.
			/// </param> 
			/// <param name="item2">
			/// The second value, handles null values.
			/// </param> 
			/// <returns>
			/// True if they have the same value, False if they do not.
			/// </returns>
			/// <remarks>In the case when either or both of the items is a string then the values are compared using the
			/// CompareStrings feature. This ensures that a value of null and empty string are treated as the same.</remarks>
			protected bool CompareObjects (object item1, object item2) {
				bool result = true;

				if ((item1 != null) || (item2 != null)) {

					// Handle the comparison of on or more null strings
					if ((item1 is string) || (item2 is string)) {
						return CompareStrings (item1, item2);
					}

					if ((item1 != null) || (item2 != null)) {

						if (item1 == null || item2 == null) {
							result = false;
						} else if ((item1 is string) && (item2 is string)) {
							result = CompareStrings (item1, item2);
						} else {
							// Non-string values use their own Equals, so boxed numbers of
							// different types (such as int 1 and long 1) are unequal.
							result = item1.Equals (item2);
						}
					}
				}
				return result;
			}

			/// <summary>
			/// Stores a property value(s) in the crBuilder or the suppled ItemDifference.
			/// </summary>
			/// <param name="crBuilder">The CompareResultsBuilder used to compose the comparison results.</param>
			/// <param name="diff">
			/// An ItemDifference object that is used to store the value if NOT NULL, otherwise
			/// the difference is written out to the CompareResultsBuilder object.
			/// </param>
			/// <param name="propertyName">The name of the property that this value corresponds to.</param>
			/// <param name="newValue">The value on the object being compared to this object (New or Changed).</param>
			/// <param name="oldValue">the value on this object.</param>
			/// <param name="baseItemIsNew">Indicates the reported value.</param> 
			/// <param name="reportOnlyDifferences">Indicates whether equal values whould be reported or not.</param>
			protected virtual void ComparePropertyValue (CompareResultsBuilder crBuilder, ItemDifference diff,
				string propertyName, object newValue, object oldValue, bool baseItemIsNew,
				bool reportOnlyDifferences) {

				// When both values are null, nothing is reported unless every property is wanted
				// (reportOnlyDifferences is false).
				if (newValue != null || oldValue != null || reportOnlyDifferences == false) {
					ItemDifference difference = new ItemDifference (propertyName, diff);

					// A null value on this item against a non-null value on the other is always
					// reported, even though CompareObjects would also catch it.
					if (newValue == null || CompareObjects (newValue, oldValue) == false || reportOnlyDifferences == false) {

						// Callers pass this item's value as newValue, so baseItemIsNew decides
						// which side shows as new. When it is false, the two values are swapped.
						if (baseItemIsNew) {
							difference.NewValue = newValue;
							difference.OldValue = oldValue;
						} else {
							difference.NewValue = oldValue;
							difference.OldValue = newValue;
						}

						// When a parent difference is given, the entry nests under it. Otherwise
						// it becomes a top-level difference of the builder.
						if (diff != null) {
							diff.AddDifference (difference);
						} else {
							crBuilder.AddDifference (difference);
						}

					}
				}
			}


			/// <summary>
			/// This method takes another item and compares it with the current object and
			/// reports the differences back to the called.
			/// </summary>
			/// <param name="otherItem">The item to compare this object to.</param>
			/// <param name="baseItemIsNew">Indicates which item is new. If somewhere in relationships or containment path this flag should be negated.</param>
			/// <param name="reportOnlyDifferences">
			/// If true then we want to hear about only the differences. If false we want to hear about everything.
			/// </param>
			/// <returns>Information about the differences between the items.</returns>
			/// <remarks>
			/// Derived classes that add additional properties must override <see cref="DoCompareTo"/> and
			/// call the base class first then report any additional differences.
			/// </remarks>
			public ICompareResults CompareTo (IRepositoryItem otherItem,
				bool baseItemIsNew, bool reportOnlyDifferences) {
				// The builder itself is returned as the results, holding whatever DoCompareTo and
				// its overrides added.
				CompareResultsBuilder crBuilder = new CompareResultsBuilder (this, otherItem);

				this.DoCompareTo (crBuilder, baseItemIsNew, reportOnlyDifferences);
				return crBuilder;
			}

			/// <summary>
			/// Copy the values of this item's db column properties into the supplied
			/// datarow.
			/// </summary>
			/// <param name="dataRow">
			/// This method will set the db column properties of this item into the supplied row.
			/// </param>
			/// <remarks>
			/// Derived objects should override this method and call it in the base class first and then 
			/// should fill the datarow on their own.
			/// </remarks>
			public virtual void FillDataRow (DataRow dataRow) {
				// Only columns present in the table are written, so a table may leave out any of
				// ID, Name and Guid.
				if (dataRow.Table.Columns.Contains ("ID")) {
					dataRow["ID"] = this.ID;
				}

				if (dataRow.Table.Columns.Contains ("Name")) {
					dataRow["Name"] = this.Name;
				}

				if (dataRow.Table.Columns.Contains ("Guid")) {
					dataRow["Guid"] = this.Guid;
				}

			}

			#endregion

			#region IValidatable Members

			/// <summary>
			/// Validates the item by comparing its state with some validatin criteria.
			/// </summary>
			/// <param name="factory">A factory that can be used to create identifiers when exceptions are thrown.</param>
			/// <param name="listener">
			/// A listener that can receive events indicating an item has been found invalid and why it is invalid.
			/// A value of null is allowed to indicate no listeners for validation events.
			/// </param>
			/// <returns>True if item is valid and false if not.</returns>
			public virtual bool Validate (IIdentifierFactory factory, IValidationEventListener listener) {
				// The attribute constraints and the name check both always run, so a listener
				// hears about every failure, not only the first.
				bool isValid = PropertyConstraintAttribute.ValidateItem (null, factory, this, this, listener);

				if (!this.ValidateName (factory, listener)) {
					isValid = false;
				}

				return isValid;
			}

			/// <summary>
			/// Checks to see if the name value has been set and that it meets the maximum and minimum length criteria.
			/// </summary>
			/// <param name="factory">A factory that can be used to create identifiers when exceptions are thrown.</param>
			/// <param name="listener">
			/// A listener that can receive events indicating this item's name property is invalid and 
			/// why it is invalid. A value of null is allowed to indicate no listeners for validation
			/// events.
			/// </param>
			/// <returns>True if the Name property is valid and false if not.</returns>
			/// <remarks>
			/// This method exists because IRelationship does not expose a sets method for its name.
			/// This method can be overridden by any object whose name property should not be
			/// validated.
			/// </remarks>
			protected virtual bool ValidateName (IIdentifierFactory factory, IValidationEventListener listener) {
				// Validates this item's own Name through the static overload. Overriding this
				// method is how a type opts out of name validation.
				return ValidateName ((IIdentity)this, factory, listener);
			}

			/// <summary>
			/// Checks to see if the name value has been set and that it meets the maximum and minimum length criteria.
			/// </summary>
			/// <param name="item">The item being validated for its Name property/</param>
			/// <param name="identifierFactory">A factory that can be used to create identifiers when exceptions are thrown.</param>
			/// <param name="listener">
			/// A listener that can receive events indicating this item's name property is invalid and 
			/// why it is invalid. A value of null is allowed to indicate no listeners for validation
			/// events.
			/// </param>
			/// <returns>True if the Name property is valid and false if not.</returns>
			/// <remarks>
			/// This method exists because IRelationship does not expose a sets method for its name.
			/// This method can be overridden by any object whose name property should not be
			/// validated.
			/// </remarks>
			public static bool ValidateName (IIdentity item, IIdentifierFactory identifierFactory, 
					IValidationEventListener listener) {
				bool result = true;
				string name = item.Name;

				// Valid names are 1 to 50 characters long. Only one constraint exception is
				// raised, in the order null, then too short, then too long.
				if (name == null || name.Length < 1 || name.Length > 50) {
					result = false;

					PropertyInfo propInfo = typeof (IIdentity).GetProperty ("Name");

					if (name == null) {
						PropertyConstraintException constraintException =
							new NotNullAttribute ().GetException (null, identifierFactory, item, item, propInfo);
						if (listener != null) {
							listener.RaiseEvent (constraintException, item);
						}
					} else if (name.Length < 1) {
						PropertyConstraintException constraintException =
							new MinimumLengthAttribute (1).GetException (null, identifierFactory, item, item, propInfo);
						if (listener != null) {
							listener.RaiseEvent (constraintException, item);
						}
					} else {
						// Max length check
						PropertyConstraintException constraintException =
							new MaximumLengthAttribute (50).GetException (null, identifierFactory, item, item, propInfo);
						if (listener != null) {
							listener.RaiseEvent (constraintException, item);
						}
					}
				}

				// A null name has already been reported as NotNull above, so the space and
				// character checks, which need a string, are not run.
				if (name == null) {
					return result;
				}

				//SDD099379- Checking if name is starting or ending with space .
				if (name.StartsWith (" ") || name.EndsWith (" ")) {
					string message = string.Format ("BELRELIO name ('{0}') not allowed to start with or end with a space.", name);
					IIdentifier identifier = null;
					if (identifierFactory != null) {
						identifier = identifierFactory.CreateIdentifier (item);
					}
					// Created a new Validation Exception.
					ValidationException valEx = new ValidationException (identifier, "Leading/Trailing spaces", message);
					result = false;
					if (listener != null) {
						listener.RaiseEvent (valEx, item);
					}
				}

				// When the listener is an XmlValidationEventListener with its ENI_IBM_SpecialFlag
				// set, the restricted character check is skipped and the result so far is
				// returned.
				if (listener is XmlValidationEventListener && ((XmlValidationEventListener)listener).ENI_IBM_SpecialFlag) {
					return result;
				}

				// Restricted are any '.' or '@', and a double quote directly followed by ',', '.'
				// or ')'. For example, a"b passes but a"),b fails.
				if (name.IndexOfAny (new char[] { '.', '@' }) >= 0 || name.IndexOf ("\",") >= 0
					|| name.IndexOf ("\".") >= 0 || name.IndexOf ("\")") >= 0) {

					string message = string.Format ("BELRELIO name ('{0}') not allowed to contain restricted characters. ['.', '@', '\",', '\".' ,'\")']", name);

					IIdentifier identifier = null;

					if (identifierFactory != null) {
						identifier = identifierFactory.CreateIdentifier (item);
					}

					ValidationException valEx = new ValidationException (identifier, "Restricted characters", message);
					// we don't need to check for UOM dimension name for the Equation Selection Dialog Cantrol 
					//which  consider UOM_Dimension name as UOM_Dimension(-)Name
					if (item.GetType ().Name.Contains ("UnitOfMeasureDefinition")) {
						return result;
					}

					result = false;

					if (listener != null) {
						listener.RaiseEvent (valEx, item);
					}
				}

				return result;
			}

			#endregion

			#region IReflectedItem Members

			/// <summary>
			/// Placeholder for API that implements describing named property to ReflectedProperty.
			/// </summary>
			/// <param name="item">object of this reflection property.</param> 
			/// <param name="propertyValue">PropertyValue That Needs to be Read.</param> 
			public static void ReadReflectedProperty (object item, IReflectedPropertyValue propertyValue) {

				char[] delimiters = new char[] { '.' };
				string[] names = ReflectedAccessUtils.SplitValueName (propertyValue.PropertyName);

				PropertyInformation propInfo = ReflectedAccessUtils.GetPropertyInfo (item.GetType (), 0, names);

				((ReflectedPropertyValue)propertyValue).PropertyType = null;
				((ReflectedPropertyValue)propertyValue).PropertyValue = null;

				// For an unknown property name, the type and value stay null, which also marks the
				// entry as unread for ReadReflectedProperties.
				if (propInfo != null) {
					((ReflectedProperty)(ReflectedPropertyValue)propertyValue).PropertyType = propInfo.ValueType;
					((ReflectedProperty)(ReflectedPropertyValue)propertyValue).CanRead = propInfo.CanRead;
					((ReflectedProperty)(ReflectedPropertyValue)propertyValue).CanWrite = propInfo.CanWrite;

					if (propInfo.CanRead) {
						try {
							object propItem = item;
							// A TimespanElement is read at the requested time, but only when a
							// time other than DateTime.MinValue was given.
							if (propertyValue.ValueTime != DateTime.MinValue && item is TimespanElement) {
								// A timespan element is read at the requested value time.
								propItem = ((TimespanElement)item).At (propertyValue.ValueTime);
							}
							((ReflectedPropertyValue)propertyValue).PropertyValue = ReflectedAccessUtils.GetPropertyItem (propItem, 0, names);
						} catch (Exception e) {
							if (e is TargetInvocationException && e.InnerException != null) {
								((ReflectedPropertyValue)propertyValue).PropertyValue = e.InnerException;
							} else {
								((ReflectedPropertyValue)propertyValue).PropertyValue = e;
							}
						}
					} else {
						((ReflectedPropertyValue)propertyValue).PropertyValue = null;
					}
				}
			}

			/// <summary>
			/// Placeholder for API that implements describing named property to ReflectedProperty.
			/// </summary>
			/// <param name="propertyValue">PropertyValue That Needs to be Read.</param> 
			public virtual void ReadReflectedProperty (IReflectedPropertyValue propertyValue) {
				ReadReflectedProperty (this, propertyValue);
			}

			/// <summary>
			/// read this item's properties from specified named items.
			/// </summary>
			/// <param name="properties">An array of properties to read.</param> 
			public virtual void ReadReflectedProperties (IReflectedPropertyValue[] properties) {

				foreach (IReflectedPropertyValue rpv in properties) {
					// Only entries whose PropertyType is still null are read. An entry that
					// already has a type is taken as already resolved and left as is.
					if (rpv.PropertyType == null) {
						this.ReadReflectedProperty (rpv);
					}
				}
			}

			/// <summary>
			/// read this item's specified properties into a ReflectedProperty
			/// </summary>
			/// <param name="properties">An array of properties to read.</param> 
			public IReflectedPropertyValue[] ReflectedRead (IReflectedProperty[] properties) {

				int i = 0;
				// Every entry starts with a null type, so ReadReflectedProperties reads all of
				// them. Results keep the order of the requested properties.
				IReflectedPropertyValue[] result = new ReflectedPropertyValue[properties.Length];

				foreach (IReflectedProperty property in properties) {
					result[i++] = new ReflectedPropertyValue (property.PropertyName,
						null, false, false, property.ValueTime, null);
				}

				this.ReadReflectedProperties (result);

				return result;
			}


			/// <summary>
			/// For the purpose of describing the given itemType's properties.
			/// Only Get Props for Interface and do prop expansion for Interface
			/// </summary>
			/// <param name="itemType">The given type to describe.</param>
			/// <param name="excludeList">A list of Type that shoud not be described, since been described already</param>
			/// <param name="propertyList">An array in which to put the ReflectedProperties</param>
			public static void GetProperties (Type itemType, IDictionary excludeList, ArrayList propertyList) {

				GetProperties ("", itemType, excludeList, propertyList);
			}

			/// <summary>
			/// For the purpose of describing the given itemType's properties.
			/// Only Get Props for Interface and do prop expansion for Interface
			/// </summary>
			/// <param name="prefix">A prefix to add to the name field (up to and including final '.')</param>
			/// <param name="itemType">The given type to describe.</param>
			/// <param name="excludeList">A list of Type that shoud not be described, since been described already.</param>
			/// <param name="propertyList">An array in which to put the ReflectedProperties.</param>
			public static void GetProperties (string prefix, Type itemType,
				IDictionary excludeList, ArrayList propertyList) {

				GetProperties (prefix, itemType, excludeList, propertyList, itemType.IsInterface);
			}

			/// <summary>
			/// For the purpose of describing the given itemType's properties.
			/// </summary>
			/// <param name="prefix">A prefix to add to the name field (up to and including final '.')</param>
			/// <param name="itemType">The given type to describe.</param>
			/// <param name="excludeList">A list of Type that shoud not be described, since been described already.</param>
			/// <param name="propertyList">An array in which to put the ReflectedProperties.</param>
			/// <param name="expandInterfaces">determine whether to include interfaces</param>
			public static void GetProperties (string prefix, Type itemType,
				IDictionary excludeList, ArrayList propertyList,
				bool expandInterfaces) {

				// What we really want to do here.  We want to describe the given itemType.
				if (itemType.IsInterface) {
					// If the object is an interface we want to first get the interface properties
					// Object do not have interface properties
					object attrs;
					bool hidden = false;
					// Only the interface's own public properties are listed, minus those marked
					// HiddenPropertyAttribute (inherited markings included). Names get the prefix.
					foreach (PropertyInfo p in itemType.GetProperties ()) {
						hidden = false;
						attrs = p.GetCustomAttributes (typeof(HiddenPropertyAttribute), true);
						if (attrs != null && attrs is Array && ((Array)attrs).Length > 0) {
							hidden = true;
						}
						if (!hidden) {
							ReflectedProperty rp = new ReflectedProperty (prefix + p.Name, p.PropertyType, p.CanRead, p.CanWrite);
							propertyList.Add (rp);
						}
					}

					// We will always expand expand interfaces of the root type.
					// Set this param to false in order to keep from expanding more then once
					// For each interface.
					if (expandInterfaces) {

						// Don't allow duplicates in the list.
						foreach (Type iface in itemType.GetInterfaces ()) {
							if (excludeList.Contains (iface) == false) {
								GetProperties (prefix, iface, excludeList, propertyList, false);
							}
						}
					}
				} else {
					// Don't allow duplicates in the list.
					// Get properties defined in interface, other property is being gurantee to be in propertylist

					foreach (Type iface in itemType.GetInterfaces ()) {
						if (excludeList.Contains (iface) == false) {
							GetProperties (prefix, iface, excludeList, propertyList, false);
						}
					}
				}
			}

			/// <summary>
			///	Allow derived classes to add additional interfaces to the exclude list for the GetProperties method.
			/// </summary>
			/// <param name="excludeList">A list of Type that shoud not be described, since already been described</param>
			protected virtual void GetInterfaceExcludeList (IDictionary excludeList) {
				// IReflectedItem is always excluded so the reflection members themselves are not
				// described as item properties.
				excludeList.Add (typeof (IReflectedItem), null);
			}

			/// <summary>
			/// For getting a list of this object's properties into a list of ReflectedProperty
			/// </summary>
			/// <param name="propertyList">An array in which to put the ReflectedProperties</param>
			protected virtual void GetProperties (ArrayList propertyList) {
				Hashtable exclude = new Hashtable ();
				this.GetInterfaceExcludeList (exclude);
				GetProperties (this.GetType (), exclude, propertyList);
			}

			/// <summary>
			/// Given a type and a name of a property within this type, describe ReflectedProperty[] for it.
			/// </summary>
			/// <param name="propertyType">The type in which we get the propertyName.</param>
			/// <param name="propertyList">Contains the list of properties.</param>
			/// <param name="index">A recursion index into the names array.</param>
			/// <param name="names">The individual fields of propertyName</param>
			/// <exception cref="System.ArgumentException">propertyName
			/// </exception>
			protected virtual void DescribeProperty (Type propertyType, ArrayList propertyList,
				int index, string[] names) {

				// Each segment of a dotted name is resolved on the type of the segment before it,
				// for example "A.B" looks up B on the type of property A.
				PropertyInfo property = propertyType.GetProperty (names[index]);
				if (property != (PropertyInfo)null) {
					if ((index + 1) < names.Length) {
						DescribeProperty (property.PropertyType, propertyList, index + 1, names);
					} else {
						// Find all Properties if its not an Interface
						PropertyInfo[] currentProperties = property.PropertyType.GetProperties ();
						if (currentProperties != null && currentProperties.Length > 0) {
							foreach (PropertyInfo p in currentProperties) {
								ReflectedProperty rp = new ReflectedProperty (p.Name, p.PropertyType, p.CanRead, p.CanWrite);
								propertyList.Add (rp);
							}
						} else {
							ReflectedProperty rp = new ReflectedProperty (property.Name, property.PropertyType, property.CanRead, property.CanWrite);
							propertyList.Add (rp);
						}
					}
				} else {
					// An unknown segment throws ArgumentException naming the type where the lookup
					// failed.
					StringBuilder message = new StringBuilder ();
					message.AppendFormat ("Invalid Property Name. '{0}.{1}'", propertyType.Name, names[index]);

					throw LogHelper.Throwing (diagnosticLog, Level.Info, null, "DescribeProperty", 
						new ArgumentException (message.ToString ()));
				}
			}
 
			protected virtual void DescribeProperty (ArrayList propertyList, string propertyName) {

				char[] delimiters = new char[] { '.' };
				string[] names = propertyName.Split (delimiters);

				if (names != null || (names.Length > 0 && names[0] != null && names[0].Length > 0)) {
					DescribeProperty (this.GetType (), propertyList, 0, names);
				} else {
					throw LogHelper.Throwing (diagnosticLog, Level.Info, null, "DescribeProperty", new ArgumentException ("propertyName"));
				}
			}

			/// <summary>
			/// This item's properties cast to an array of ReflectedProperty. This method (when propertyNames is not null)
			/// has the complication of having to figure out which actual type in the propertyName is the 
			/// declaring type. This hardly ever happens (never I think) in interfaces but it can happen in .NET classes.
			/// </summary>
			/// <param name="propertyNames">An array of property names or null to receive all of the properties</param>
			public IReflectedProperty[] ReflectedProperties (string[] propertyNames) {
				ArrayList propertyList = new ArrayList ();

				// A null array, an empty array or a single null name all mean that every property
				// is described.
				if (propertyNames == null || propertyNames.Length == 0
					|| (propertyNames.Length == 1 && propertyNames[0] == null)) {

					this.GetProperties (propertyList);
				} else {
					// The propertyName may or may not have to be backed over and expanded to find what declares the property
					// and could be class or interface. Owner must be printed in the propertyName so we don't have to guestimate
					// by whitespace. There won't be much whitespace in this property name.

					foreach (string propertyName in propertyNames) {
						// Null and empty names are skipped, while other names append their
						// properties in the order requested.
						if (propertyName != null && propertyName.Length > 0) {
							this.DescribeProperty (propertyList, propertyName);
						}
					}
				}

				// Cast it to the Array of the correct objcet reference type
				IReflectedProperty[] result = new ReflectedProperty[propertyList.Count];
				propertyList.CopyTo (result);
				return result;
			}
			#endregion

			#region ICategorized Members

			/// <summary>
			/// Provides a convienice method to indicate if the repository item 
			/// is categorized or not.
			/// </summary>
			/// <code>
			/// if(item.IsCategorized == true) ...
			/// </code>
			public virtual bool IsCategorized {
				get {
					return false;
				}
			}

			/// <summary>
			/// Provides a convienice method to get the category assigned to the
			/// item, if the item is categorized.
			/// </summary>
			/// <code>
			/// if(item.IsCategorized == true) ...
			/// </code>
			public virtual ICategory ItemCategory {
				get {
					return null;
				}
			}

			#endregion
		}
	}
