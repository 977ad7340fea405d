using System;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;

using log4net.Core;
using log4net;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Defines a timsespan element item.
    /// </summary>
    [Serializable]
    public class TimespanElement : IRepositoryItem, IIdentity, ITimespanElement, IIdentityAuditable, ISerializable, IValidatable, IReflectedItem
    {
        private Timespan timespan;
        private readonly DateTime timeBegin;
        private readonly DateTime timeEnd;
        private readonly IChangeLogAuditInformation changeLogAuditInfo;
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TimespanElement));


        private readonly ItemChangeLogState changeLogEntryState = ItemChangeLogState.UnChanged;


        /// <summary>
        /// Initializes an instance of a <see cref="TimespanElement"/>.
        /// </summary>
        /// <param name="timespan">The time span object to which this element belong.</param>
        /// <param name="builder">The builder object defining this element instance.</param>
        /// <exception cref="ArgumentNullException">If builder is null.</exception>
        /// <exception cref="TimeArgumentOutOfRangeException">If the element end time precedes
        /// the element begin time.</exception>
        /// <see cref="TimespanElementBuilder"/>
        public TimespanElement(Timespan timespan, ITimespanElementBuilder builder)
        {
            if (builder == null)
            {
                // Constructor failures are logged at Info level before being thrown.
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new ArgumentNullException("builder"));
            }
            // The builder is cast to the concrete TimespanElementBuilder. Any other
            // ITimespanElementBuilder implementation throws InvalidCastException here.
            this.timeBegin = ((TimespanElementBuilder)builder).AdjustTimeBegin(builder.TimeBegin);
            this.timeEnd = ((TimespanElementBuilder)builder).AdjustTimeEnd(builder.TimeEnd);
            this.timespan = timespan;
            // An end time equal to the begin time is allowed. Such an element covers no instant,
            // because At uses a half-open range.
            if (timeEnd < timeBegin)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new TimeArgumentOutOfRangeException("timeEnd", timeEnd, timeBegin, System.DateTime.MaxValue));
            }
            // The change-log state and audit information come from the builder only. They are not
            // carried through serialization.
            this.changeLogEntryState = ((TimespanElementBuilder)builder).ChangeLogEntryState;
            this.changeLogAuditInfo = ((TimespanElementBuilder)builder).ChangeLogAuditInformation;
        }

        /// <summary>
        /// Deserializes an instance of a timespan element.
        /// </summary>
        /// <param name="info">Serialized data.</param>
        /// <param name="context">Serialization context.</param>
        protected TimespanElement(SerializationInfo info, StreamingContext context)
        {
            // Only the timespan and the two times are restored. The change-log state and audit
            // information take their default values after deserialization.
            timespan = (Timespan)info.GetValue("timespan", typeof(Timespan));
            timeBegin = (DateTime)info.GetValue("timeBegin", typeof(DateTime));
            timeEnd = (DateTime)info.GetValue("timeEnd", typeof(DateTime));
        }

        /// <summary>
        /// Only the timespan and the two times are written, matching the deserializing constructor.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("timespan", this.timespan);
            info.AddValue("timeBegin", this.timeBegin);
            info.AddValue("timeEnd", this.timeEnd);
        }

        /// <summary>
        /// Called from serializer to indicate that this element is being deserialized from a repository.
        /// </summary>
        /// <param name="repo">Repository from which element is being loaded.</param>
        /// <param name="sender">Object that invoked the deserialization.</param>
        public virtual void OnDeserialization(IRepository repo, Object sender)
        {
            // The call fails if the timespan was not restored, because the timespan is used
            // without a null check.
            timespan.OnDeserialization(repo, sender);
        }

        public ItemChangeLogState ChangeLogEntryState
        {
            get
            {
                return this.changeLogEntryState;
            }
        }

        public IChangeLogAuditInformation ChangeLogAuditInformation
        {
            get
            {
                return this.changeLogAuditInfo;
            }
        }

        /// <summary>
        /// Returns the element ID. This is an alternate key for the timespan element.
        /// </summary>
        /// <exception cref="InvalidOperationException">If timespan not set.</exception>
        public int ID
        {
            get
            {
                // ID, Guid and Name need the timespan, because those values belong to the timespan
                // and are not stored on the element.
                if (timespan == null)
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ID",
                        new InvalidOperationException("timespan not set"));
                }
                return timespan.ID;
            }
        }

        /// <summary>
        /// Returns the element guid. This is a globally unique identifier for the timespan element.
        /// </summary>
        /// <exception cref="InvalidOperationException">If timespan not set.</exception>
        public Guid Guid
        {
            get
            {
                if (timespan == null)
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Guid",
                        new InvalidOperationException("timespan not set"));
                }
                return timespan.Guid;
            }
        }

        /// <summary>
        /// Returns the element name. This is a user defined unique name for the timespan element.
        /// </summary>
        /// <exception cref="InvalidOperationException">If timespan not set.</exception>
        public string Name
        {
            get
            {
                if (timespan == null)
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Name",
                        new InvalidOperationException("timespan not set"));
                }
                return timespan.Name;
            }
        }

        /// <summary>
        /// Creates an identifier for this timespan element.
        /// </summary>
        /// <returns>The new id.</returns>
        public IIdentifier CreateIdentifier()
        {
            // The query processor must be a RepositoryBase, otherwise the cast throws.
            IIdentifier newID = ((RepositoryBase)this.QueryProcessor).QueryFactory.CreateIdentifier(this);

            // identifiers should be convertable to ID if possible
            if (newID is IIdentifierID)
            {
                return newID;
            }

            IIdentifierConverter converter = ((RepositoryBase)this.QueryProcessor).Controller.IdentifierConverter;
            if (converter != null)
            {
                return converter.Convert(newID, typeof(IIdentifierID));
            }

            return null;
        }

        /// <summary>
        /// Returns the item type used by the repository for this repository item.
        /// </summary>
        /// <remarks>This value may or may not be the same thing as GetType().  Since
        /// this facilitates extensibility, GetType could return a sub type of the item.
        /// This value represents the type that the repository uses for querying purposes.
        /// </remarks>
        public System.Type RepositoryItemType
        {
            get
            {
                System.Type itemType = null;
                // The result is null when the query processor is not a RepositoryBase or no
                // collection's ItemType is assignable from this type.
                if (QueryProcessor != null && QueryProcessor is RepositoryBase)
                {
                    foreach (IRepositoryItemCollection collection in ((RepositoryBase)QueryProcessor).Collections)
                    {
                        // The first collection in the repository's order whose ItemType is
                        // assignable from this type wins. A base-type collection listed earlier is
                        // chosen over a more specific one.
                        if (collection.ItemType.IsAssignableFrom(this.GetType()))
                        {
                            // collection contains this element
                            itemType = collection.ItemType;
                            break;
                        }
                    }
                }
                return itemType;
            }
        }

        #region Diffing items to determine changes

        /// <summary>
        /// Compares two string properties.
        /// </summary>
        /// <param name="item1">First item.</param>
        /// <param name="item2">Second item.</param>
        /// <returns>True if equal, false if not.</returns>
        /// Both null is equal; one null is unequal; items are compared culture
        /// and case sensitive
        protected bool CompareStrings(Object item1, Object item2)
        {
            // Only values that are strings are taken. When only item2 is a string, it is moved
            // into s1 and s2 stays null, so the result is unequal unless that string is empty.
            String s1 = null;
            String s2 = null;
            if (item1 is String)
            {
                s1 = (String)item1;
                if (item2 is String)
                {
                    s2 = (String)item2;
                }
            }
            else
            {
                if (item2 is String)
                {
                    s1 = (String)item2;
                }
            }
            // Null and empty count as equal on both sides. For example, null and "" compare as
            // true, and "" and "" compare as true.
            if ((String.IsNullOrEmpty(s1)) && (String.IsNullOrEmpty(s2)))
            {
                // both null
                return true;
            }
            if (s1 == null)
            {
                // one null is unequal
                return false;
            }
            // The comparison is ordinal and case-sensitive, so "a" and "A" are not equal.
            return s1.Equals(s2);
        }

        /// <summary>
        /// Compares two items of the same type
        /// </summary>
        /// <param name="item1">First ite.</param>
        /// <param name="item2">Second item.</param>
        /// <returns>True if equal, false if not.</returns>
        /// The only real difference between this and Object.Equals is that null and
        /// empty strings are treated as equal.
        protected bool CompareObjects(Object item1, Object item2)
        {
            bool ret = true;
            // Two nulls are equal. When either side is a string, the string rules apply, so null
            // and "" are equal.
            if (!((item1 == null) && (item2 == null)))
            {
                if ((item1 is String) || (item2 is String))
                {
                    return this.CompareStrings(item1, item2);
                }
                if (!((item1 == null) && (item2 == null)))
                {
                    // one null one not is unequal
                    if ((item1 == null) || (item2 == null))
                    {
                        return false;
                    }
                    else
                    {
                        // This branch is never reached, because any string has already returned at
                        // the string check above.
                        if ((item1 is String) && (item2 is String))
                        {
                            return this.CompareStrings(item1, item2);
                        }
                        // Non-string values use the first item's Equals. For boxed values such as
                        // int or Guid this means value equality.
                        ret = item1.Equals(item2);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compute the compare results between this item and another item on a property-by-property basis.
        /// </summary>
        /// <param name="crBuilder">The compare results builder to which to add the property difference.</param>
        /// <param name="diff">The parent difference object to which this difference should be added, if any.</param>
        /// <param name="propertyName">The name of the property to compare.</param>
        /// <param name="newValue">The new value of the property.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="baseItemIsNew">True if this item is the new one, false if it is the old one.</param>
        /// <param name="reportOnlyDifferences">Report only differences?</param>
        protected virtual void ComparePropertyValue(CompareResultsBuilder crBuilder, ItemDifference diff,
            String propertyName, Object newValue, Object oldValue, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // Despite their names, prev holds the new value and cur holds the old value. Below
            // they are swapped according to baseItemIsNew.
            Object prev = newValue;
            Object cur = oldValue;
            // Empty strings are turned into null, so an empty value and a missing value count as
            // the same "not specified" for the early return below.
            if (prev is String)
            {
                if (string.IsNullOrEmpty((String)prev))
                {
                    prev = null;
                }
            }
            if (cur is String)
            {
                if (string.IsNullOrEmpty((String)cur))
                {
                    cur = null;
                }
            }
            // When only differences are wanted, a property that is empty on both sides produces no
            // ItemDifference at all.
            if ((prev == null) && (cur == null) && (reportOnlyDifferences))
            {
                // if neither value is specified and we're not reporting everything, just return 
                return;
            }

            ItemDifference dif = new ItemDifference(propertyName, diff);
            // A difference is recorded when the raw new value is null, when the values differ, or
            // when all values are wanted. The test uses the raw newValue and oldValue, while the
            // stored values are the normalized prev and cur. For example, an empty new string with
            // reportOnlyDifferences false is stored as null.
            if ((newValue == null) || (!CompareObjects(newValue, oldValue)) || (!reportOnlyDifferences))
            {
                // if there's no difference in the values, but we need to include it anyway,
                // do this and just go straight to setting the values in the difference object.
                if (baseItemIsNew)
                {
                    dif.NewValue = prev;
                    dif.OldValue = cur;
                }
                else
                {
                    dif.NewValue = cur;
                    dif.OldValue = prev;
                }

                // if we're reporting IDs, check to see if they are such that we can provide
                // type information for the value.
                if (dif.NewValue != null && typeof(IIdentifier).IsAssignableFrom(dif.NewValue.GetType()))
                {
                    DifferenceReferencedItem reference = new DifferenceReferencedItem("");
                    reference.AddIdentifier((IIdentifier)dif.NewValue);
                    dif.NewValueReferenceInfo = reference;
                }
                if (dif.OldValue != null && typeof(IIdentifier).IsAssignableFrom(dif.OldValue.GetType()))
                {
                    DifferenceReferencedItem reference = new DifferenceReferencedItem("");
                    reference.AddIdentifier((IIdentifier)dif.OldValue);
                    dif.OldValueReferenceInfo = reference;
                }

                // add the difference to the container
                if (diff != null)
                {
                    diff.AddDifference(dif);
                }
                else
                {
                    crBuilder.AddDifference(dif);
                }
            }
        }

        /// <summary>
        /// Computes the compare results between this item and another item on a id property-by-property basis.
        /// </summary>
        /// <param name="diff">The parent difference object to which this id difference should be added, if any.</param>
        /// <param name="baseItemIsNew">True if this item is the new one, false if it is the old one.</param>
        /// <param name="identifierType">Type of item to which identifier refers.</param>
        /// <param name="fieldName">The name of the difference.</param>
        /// <param name="fieldNameFormat">A templated name format to used in resolving the name of the referenced items
        /// for the difference.</param>
        /// <param name="newID">The new value of the identifier.</param>
        /// <param name="oldID">The old value of the identifier.</param>
        protected void AddIdentifierDifference(CompareResultsBuilder crBuilder, ItemDifference diff,
            bool baseItemIsNew, Type identifierType, String fieldName, String fieldNameFormat, int newID, Object oldID)
        {
            DifferenceReferencedItem itemRef = null;
            ITypeQualifiedIdentifier itemID;

            // for added items, we reverse the new and old values
            if (oldID == null)
            {
                // Reference info is only built for positive IDs with a known type. Zero or
                // negative IDs are stored as plain values.
                if (newID > 0 && identifierType != null)
                {
                    itemID = new TypeQualifiedIdentifier(identifierType, newID);
                    itemRef = new DifferenceReferencedItem(fieldNameFormat);
                    itemRef.AddIdentifier(itemID);
                }

                ItemDifference dif = new ItemDifference(fieldName, diff);
                if (baseItemIsNew)
                {
                    dif.NewValue = newID;
                    dif.NewValueReferenceInfo = itemRef;
                }
                else
                {
                    dif.OldValue = newID;
                    dif.OldValueReferenceInfo = itemRef;
                }

                if (diff != null)
                {
                    diff.AddDifference(dif);
                }
                else
                {
                    crBuilder.AddDifference(dif);
                }
                return;
            }

            // A non-null oldID must be a boxed int, otherwise this cast throws
            // InvalidCastException.
            int intOldID = (int)oldID;
            ItemDifference dif2 = new ItemDifference(fieldName, diff);
            if (baseItemIsNew)
            {
                dif2.NewValue = newID;
            }
            else
            {
                dif2.OldValue = newID;
            }
            if (newID > 0 && identifierType != null)
            {
                itemID = new TypeQualifiedIdentifier(identifierType, newID);
                itemRef = new DifferenceReferencedItem(fieldNameFormat);
                itemRef.AddIdentifier(itemID);
                if (baseItemIsNew)
                {
                    dif2.NewValueReferenceInfo = itemRef;
                }
                else
                {
                    dif2.OldValueReferenceInfo = itemRef;
                }
            }

            // reverse old and new because the showold flag didn't originally
            if (baseItemIsNew)
            {
                dif2.OldValue = intOldID;
            }
            else
            {
                dif2.NewValue = intOldID;
            }
            if (intOldID > 0 && identifierType != null)
            {
                itemID = new TypeQualifiedIdentifier(identifierType, intOldID);
                itemRef = new DifferenceReferencedItem(fieldNameFormat);
                itemRef.AddIdentifier(itemID);
                if (baseItemIsNew)
                {
                    dif2.OldValueReferenceInfo = itemRef;
                }
                else
                {
                    dif2.NewValueReferenceInfo = itemRef;
                }
            }

            if (diff != null)
            {
                diff.AddDifference(dif2);
            }
            else
            {
                crBuilder.AddDifference(dif2);
            }
        }

        /// <summary>
        /// Computes the compare results between this item and another item on a id property-by-property basis.
        /// </summary>
        /// <param name="diff">The parent difference object to which this id difference should be added, if any.</param>
        /// <param name="baseItemIsNew">True if this item is the new one, false if it is the old one.</param>
        /// <param name="identifierType">Type of item to which identifier refers.</param>
        /// <param name="fieldName">The name of the difference.</param>
        /// <param name="fieldNameFormat">A templated name format to used in resolving the name of the referenced items
        /// for the difference.</param>
        /// <param name="newID">The new value of the identifier.</param>
        /// <param name="oldID">The old value of the identifier.</param>
        /// <param name="newTypeName">The new type name.</param>
        /// <param name="oldTypeName">The old type name.</param>
        protected void AddIdentifierDifference(CompareResultsBuilder crBuilder, ItemDifference diff, 
            bool baseItemIsNew, Type identifierType, string fieldName, string fieldNameFormat, int newID, 
            Object oldID, string newTypeName, string oldTypeName)
        {
            DifferenceReferencedItem itemRef = null;
            ITypeQualifiedIdentifier itemID;

            // for added items, we reverse the new and old values
            if (oldID == null)
            {
                if (newID > 0 && identifierType != null)
                {
                    itemID = new TypeQualifiedIdentifier(identifierType, newID);
                    itemRef = new DifferenceReferencedItem(fieldNameFormat);
                    itemRef.AddIdentifier(itemID);
                }

                ItemDifference dif = new ItemDifference(fieldName, diff);
                if (baseItemIsNew)
                {
                    dif.NewValue = newID;
                    dif.NewTypeName = newTypeName;
                    dif.NewValueReferenceInfo = itemRef;
                }
                else
                {
                    // When this item is the old one and there is no old ID, the new type name is
                    // stored next to newID.
                    dif.OldValue = newID;
                    dif.OldTypeName = newTypeName;
                    dif.OldValueReferenceInfo = itemRef;
                }

                if (diff != null)
                {
                    diff.AddDifference(dif);
                }
                else
                {
                    crBuilder.AddDifference(dif);
                }
                return;
            }

            // A non-null oldID must be a boxed int, otherwise this cast throws.
            int intOldID = (int)oldID;
            ItemDifference dif2 = new ItemDifference(fieldName, diff);
            if (baseItemIsNew)
            {
                dif2.NewValue = newID;
                dif2.NewTypeName = newTypeName;
            }
            else
            {
                dif2.OldValue = newID;
                // Here the new type name goes with newID even in the old slot, as in the branch
                // where there is no old ID.
                dif2.OldTypeName = newTypeName;
            }
            if (newID > 0 && identifierType != null)
            {
                itemID = new TypeQualifiedIdentifier(identifierType, newID);
                itemRef = new DifferenceReferencedItem(fieldNameFormat);
                itemRef.AddIdentifier(itemID);
                if (baseItemIsNew)
                {
                    dif2.NewValueReferenceInfo = itemRef;
                }
                else
                {
                    dif2.OldValueReferenceInfo = itemRef;
                }
            }

            // reverse old and new because the showold flag didn't originally
            if (baseItemIsNew)
            {
                dif2.OldValue = intOldID;
                dif2.OldTypeName = oldTypeName;
            }
            else
            {
                dif2.NewValue = intOldID;
                dif2.NewTypeName = oldTypeName;
            }
            if (intOldID > 0 && identifierType != null)
            {
                itemID = new TypeQualifiedIdentifier(identifierType, intOldID);
                itemRef = new DifferenceReferencedItem(fieldNameFormat);
                itemRef.AddIdentifier(itemID);
                if (baseItemIsNew)
                {
                    dif2.OldValueReferenceInfo = itemRef;
                }
                else
                {
                    dif2.NewValueReferenceInfo = itemRef;
                }
            }

            if (diff != null)
            {
                diff.AddDifference(dif2);
            }
            else
            {
                crBuilder.AddDifference(dif2);
            }
        }
        #endregion

        /// <summary>
        /// Perform the compare to calculations.
        /// </summary>
        /// <param name="crBuilder">The compare results builder which is constructing a compare results object.</param>
        /// <param name="baseItemIsNew">true if this is the new item; false if it is the old one.</param>
        /// <param name="reportOnlyDifferences">true to report only differences, false to report all values.</param>
        protected virtual void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, 
            bool reportOnlyDifferences)
        {
            // The same variable is reused for every property. When the compared item is not an
            // ITimespanElement it stays null, so each property is compared against null.
            Object compareItemValue = null;
            ITimespanElement otherTs = null;

            if (crBuilder.ComparedItem.Item is ITimespanElement)
            {
                otherTs = (ITimespanElement)crBuilder.ComparedItem.Item;
            }

            if (otherTs != null)
            {
                compareItemValue = otherTs.RepositoryItemType;
            }
            ComparePropertyValue(crBuilder, null, "RepositoryItemType", this.RepositoryItemType,
                compareItemValue, baseItemIsNew, reportOnlyDifferences);

            if (otherTs != null)
            {
                compareItemValue = otherTs.ID;
            }
            ComparePropertyValue(crBuilder, null, "ID", this.ID, compareItemValue,
                baseItemIsNew, reportOnlyDifferences);

            if (otherTs != null)
            {
                compareItemValue = otherTs.Name;
            }
            ComparePropertyValue(crBuilder, null, "Name", this.Name, compareItemValue,
                baseItemIsNew, reportOnlyDifferences);

            if (otherTs != null)
            {
                compareItemValue = otherTs.Guid;
            }
            ComparePropertyValue(crBuilder, null, "Guid", this.Guid, compareItemValue,
                baseItemIsNew, reportOnlyDifferences);

            // TimeBegin and TimeEnd are only compared when this element's ID is at least 100000.
            // Below that only type, ID, name and guid are reported. Note that compareItemValue
            // keeps the Guid from the previous step until it is reassigned; that only matters when
            // otherTs is null, in which case it is already null.
            if (this.ID >= 100000)
            {
                if (otherTs != null)
                {
                    compareItemValue = otherTs.TimeBegin;
                }
                ComparePropertyValue(crBuilder, null, "TimeBegin", this.TimeBegin,
                    compareItemValue, baseItemIsNew, reportOnlyDifferences);
                if (otherTs != null)
                {
                    compareItemValue = otherTs.TimeEnd;
                }
                ComparePropertyValue(crBuilder, null, "TimeEnd", this.TimeEnd,
                    compareItemValue, baseItemIsNew, reportOnlyDifferences);
            }
        }

        /// <summary>
        /// Perform a near-complete comparison of two item's contents (as opposed to Equals)
        /// for this item and another one.
        /// </summary>
        /// <param name="otherItem">Other item to compare to this item.</param>
        /// <param name="baseItemIsNew">Indicates which item contains new values and which
        /// contains old.</param>
        /// <param name="reportOnlyDifferences">True if only differences should be reported.</param>
        /// <returns>The compare results for the compare operation.</returns>
        /// <see cref="ICompareResults"/>
        public ICompareResults CompareTo(IRepositoryItem otherItem, bool baseItemIsNew,
            bool reportOnlyDifferences)
        {
            CompareResultsBuilder crBuilder = new CompareResultsBuilder(this, otherItem);
            this.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);
            return crBuilder;
        }

        public IItemCompareResults CompareTimespans(bool reportOnlyDifferences)
        {
            IRepositoryItem otherItemAtT0 = null;
            ItemCompareResults itemCompareResult = new ItemCompareResults(this);
            DateTime[] compareAtTimes = itemCompareResult.CompareAtTimes;

            for (int i = 0; i < compareAtTimes.Length; i++)
            {
                if (i > 0)
                {
                    otherItemAtT0 = this.At(compareAtTimes[i - 1]);
                }
                // Compare 'this' to 'other' topologies at specific time
                itemCompareResult.AddCompareResult(this.At(compareAtTimes[i]).CompareTo(otherItemAtT0, true, reportOnlyDifferences));
            }

            return itemCompareResult;
        }

        /// <summary>
        /// Gets the timespan element corresponding to the specified time within the timespan
        /// represented by this element.
        /// </summary>
        /// <param name="t">Time in question.</param>
        /// <returns>The element at the time, or null if this one is not at the time.</returns>
        public ITimespanElement At(DateTime t)
        {
            // The range is half-open. An element starting at 09:00 and ending at 10:00 owns 09:00
            // but not 10:00, so 10:00 goes to the timespan, which may hand it to the next element.
            // When there is no timespan, a time outside the range gives null.
            if ((t >= this.timeBegin) && (t < this.timeEnd)) return this;
            else if (timespan != null)
                return timespan.At(t);
            else return null;
        }

        /// <summary>
        /// Gets the time that this element first became valid.
        /// </summary>
        public DateTime TimeBegin
        {
            get
            {
                return this.timeBegin;
            }
        }

        /// <summary>
        /// Gets the time that this element ceased to be valid.
        /// </summary>
        public DateTime TimeEnd
        {
            get
            {
                return this.timeEnd;
            }
        }

        /// <summary>
        /// Gets the version definition for the version in which the element was created.
        /// </summary>
        public IVersionDefinition Version
        {
            get
            {
                // A VersionID of 0 means no version. Otherwise Find throws if the version cannot
                // be located.
                if (this.timespan.VersionID != 0)
                {
                    return (IVersionDefinition)Find(typeof(IVersionDefinition), this.timespan.VersionID);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the version ID within which the element was created.  This is the ID for whatever
        /// kind of IIdentifier we're actually using; currently, this is always an int.
        /// </summary>
        public int VersionID
        {
            get
            {
                return this.timespan.VersionID;
            }
        }

        /// <summary>
        /// Gets the time at which the element was created.
        /// </summary>
        public DateTime TimeCreated
        {
            get
            {
                return this.timespan.TimeCreated;
            }
        }

        /// <summary>
        /// Gets the user ID of the user user who created the element.
        /// </summary>
        public int UserIDCreated
        {
            get
            {
                return this.timespan.UserIDCreated;
            }
        }

        /// <summary>
        /// Gets the user object corresponding to the user who created the element.
        /// </summary>
        public IUserDefinition UserCreated
        {
            get
            {
                // A UserIDCreated of 0 gives null. A missing user makes Find throw
                // QueryEvaluationException.
                return (IUserDefinition)Find(typeof(IUserDefinition), this.timespan.UserIDCreated);
            }
        }


        protected static readonly object[] noArgs = new object[0];


        /// <summary>
        /// Fill a data row with this item's data.
        /// </summary>
        /// <remarks>If there are columns that this element does not know about, the default values are set for them.</remarks>
        /// <param name="dataRow">The data row in a table to fill.</param>
        public virtual void FillDataRow(DataRow dataRow)
        {
            // The ID, Name and Guid getters would throw later anyway. This check makes the method
            // fail before any column has been written.
            if (timespan == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "FillDataRow",
                    new InvalidOperationException("timespan not set"));
            }
            // Each column is written only if the table has it. Columns not handled here keep
            // whatever value the row already held.
            if (dataRow.Table.Columns.Contains("ID"))
            {
                dataRow["ID"] = this.ID;
            }
            if (dataRow.Table.Columns.Contains("Name"))
            {
                dataRow["Name"] = this.Name;
            }
            if (dataRow.Table.Columns.Contains("Guid"))
            {
                dataRow["Guid"] = this.Guid;
            }
            if (dataRow.Table.Columns.Contains("CreatedBy"))
            {
                dataRow["CreatedBy"] = (object)this.timespan.UserIDCreated;
            }
            if (dataRow.Table.Columns.Contains("CreationDateTime"))
            {
                dataRow["CreationDateTime"] = (object)this.timespan.TimeCreated;
            }
            if (dataRow.Table.Columns.Contains("BeginTime"))
            {
                dataRow["BeginTime"] = (object)this.timeBegin;
            }
            if (dataRow.Table.Columns.Contains("EndTime"))
            {
                dataRow["EndTime"] = (object)this.timeEnd;
            }
        }

        public IRepositoryQueryProcessor QueryProcessor
        {
            get
            {
                // There is no null check, so this throws NullReferenceException when the timespan
                // is not set. Find and RepositoryItemType rely on it being set.
                return this.timespan.QueryProcessor;
            }
        }

        /// <summary>
        /// Locate an object in the repository from this element.
        /// </summary>
        /// <remarks>If the located object is a timespan element, then this method gets the element at the appropriate time and returns it.
        /// Otherwise, the item is returned as-is.</remarks>
        /// <param name="itemType">Type of item to find.</param>
        /// <param name="itemID">ID of item to find.</param>
        /// <returns>Located item.</returns>
        /// <exception cref="QueryEvaluationException">If no object could be located.</exception>
        protected object Find(System.Type itemType, int itemID)
        {
            // An ID of 0 means no reference and returns null without a lookup. A nonzero ID that
            // cannot be resolved, or a missing query processor, throws.
            if (itemID != 0)
            {
                if (QueryProcessor != null)
                {
                    object obj = this.QueryProcessor.Find(itemType, itemID);
                    if (obj != null)
                    {
                        if (obj is ITimespanElement)
                        {
                            // pick out element from timeline and return it
                            ITimespanElement elem = ((ITimespanElement)obj).At(this.timeBegin);
                            if (elem != null)
                            {
                                return elem;
                            }
                        }
                        return obj;
                    }
                }
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Find",
                    new QueryEvaluationException(new TypeQualifiedIdentifier(itemType, itemID)));
            }
            return null;
        }


        /// <summary>
        /// Compares the history of this timespan element with another.
        /// </summary>
        /// <param name="newItem">The timespan element the history of which to compare to this element's history.</param>
        /// <returns>The array of ITimespanElementChanges.</returns>
        public ITimespanElementChange[] CompareHistory(ITimespanElement newItem)
        {
            if (newItem == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CompareHistory",
                    new ArgumentNullException("newItem"));
            }
            // The histories can only be compared when both ID and Guid match, so that they belong
            // to the same item.
            if (ID != newItem.ID || Guid != newItem.Guid)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CompareHistory",
                    new ReplaceMismatchException(this, newItem));
            }
            else if (newItem is TimespanElement)
            {
                return timespan.CompareHistory(((TimespanElement)newItem).timespan);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CompareHistory",
                    new InvalidOperationException("newItem is not a recognized type"));
            }
        }


        /// <summary>
        /// Compares two timespan objects
        /// </summary>
        /// <param name="other">item to compare from</param>
        /// <returns>true if they are equal; false otherwise</returns>
        public bool TimespanEquals(TimespanElement other)
        {
            if (other == null)
            {
                return false;
            }
            // Returning early on the same instance skips the timespan and data comparisons.
            if (other == this)
            {
                return true;
            }
            // Subclasses extend equality by overriding TimespanDataEquals. The timespan is
            // compared first.
            return this.timespan.TimespanEquals(other.timespan) && TimespanDataEquals(other);
        }


        /// <summary>
        /// Compares two timespan element objects
        /// </summary>
        /// <param name="other">item to compare from</param>
        /// <returns>true if they are equal; false otherwise</returns>
        protected virtual bool TimespanDataEquals(TimespanElement other)
        {
            return (TimeBegin == other.TimeBegin && TimeEnd == other.TimeEnd);
        }


        /// <summary>
        /// Gets the array of times where this element transitions from one instance version to another.
        /// </summary>
        /// <value>The transition times.</value>
        public DateTime[] TransitionTimes
        {
            get
            {
                TimespanElement[] elements = timespan.Elements;
                ArrayList times = new ArrayList(elements.Length + 1);
                // MaxValue is only a start marker, so the first element's begin time is always
                // added unless it is exactly MaxValue.
                DateTime prevTime = DateTime.MaxValue;
                foreach (ITimespanElement elem in elements)
                {
                    // A begin time that equals the previous end time is skipped. For example, the
                    // elements [1,3) and [3,5) give 1, 3, 5, while [1,3) and [4,5) give 1, 3, 4,
                    // 5.
                    if (elem.TimeBegin != prevTime)
                    {
                        times.Add(elem.TimeBegin);
                    }
                    times.Add(elem.TimeEnd);
                    prevTime = elem.TimeEnd;
                }
                DateTime[] ret = new DateTime[times.Count];
                times.CopyTo(ret, 0);
                return ret;
            }
        }


        /// <summary>
        /// Gets the basal element lifetime.
        /// </summary>
        /// <remarks>If no lifetime (i.e. no elements) is defined for this item, then DateTime.MaxValue is returned.</remarks>
        /// <value>The basal element lifetime.</value>
        public DateTime LifetimeBegin
        {
            get
            {
                TimespanElement[] elements = timespan.Elements;
                // When the timeline has no elements, both LifetimeBegin and LifetimeEnd return
                // DateTime.MaxValue.
                if (elements.Length == 0)
                {
                    return DateTime.MaxValue;
                }
                else
                {
                    return elements[0].TimeBegin;
                }
            }
        }


        /// <summary>
        /// Gets the peak element lifetime.
        /// </summary>
        /// <remarks>If no lifetime (i.e. no elements) is defined for this item, then DateTime.MaxValue is returned.</remarks>
        /// <value>The peak element lifetime.</value>
        public DateTime LifetimeEnd
        {
            get
            {
                TimespanElement[] elements = timespan.Elements;
                if (elements.Length == 0)
                {
                    return DateTime.MaxValue;
                }
                else
                {
                    // This assumes the elements are ordered by time, so the last element holds the
                    // end of the lifetime.
                    return elements[elements.Length - 1].TimeEnd;
                }
            }
        }


        /// <summary>
        /// Gets an array of all instance versioned elements of the item
        /// that this element corresponds to.
        /// </summary>
        /// <remarks>Used for internal functions, not to be exposed in public APIs.</remarks>
        /// <value>The elements.</value>
        public ITimespanElement[] Elements
        {
            get
            {
                TimespanElement[] elements = timespan.Elements;
                ITimespanElement[] ret = new ITimespanElement[elements.Length];
                // A new array is returned each time, so changing it does not affect the timespan's
                // own array.
                elements.CopyTo(ret,0);
                return ret;
            }
        }


        /// <summary>
        /// Reads a specific property value on this object.
        /// </summary>
        /// <param name="propertyValue">The name of the property and time for which to read its value.</param>
        public virtual void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
        {
            RepositoryItem.ReadReflectedProperty(this, propertyValue);
        }


        /// <summary>
        /// Reads the properties on this object.
        /// </summary>
        /// <param name="properties">The properties for which to read values.  Also includes the times at which to read the properties.</param>
        public virtual void ReadReflectedProperties(IReflectedPropertyValue[] properties)
        {
            foreach (IReflectedPropertyValue property in properties)
            {
                // Only properties whose PropertyType is still null are read here. Entries that
                // already have a type are left for subclasses.
                if (property.PropertyType == null)
                {
                    ReadReflectedProperty(property);
                }
            }
        }


        /// <summary>
        /// Reads the values from each of the associated properties on the item for this element.
        /// </summary>
        /// <param name="properties">The properties to read.</param>
        /// <returns>The values of the properties read.</returns>
        public IReflectedPropertyValue[] ReflectedRead(IReflectedProperty[] properties)
        {
            int count = 0;
            // Entries with an empty name are skipped. Null slots then remain at the end of the
            // array and are passed on to ReadReflectedProperties.
            IReflectedPropertyValue[] ret = new ReflectedPropertyValue[properties.Length];
            foreach (IReflectedProperty property in properties)
            {
                if (!string.IsNullOrEmpty(property.PropertyName))
                {
                    ret[count++] = new ReflectedPropertyValue(property.PropertyName, null, false, false, property.ValueTime, null);
                }
            }
            ReadReflectedProperties(ret);
            return ret;
        }


        /// <summary>
        /// Gets the list of interfaces on this item to exclude from the property list.
        /// </summary>
        /// <param name="excludeList">The exclude list.</param>
        protected virtual void GetInterfaceExcludeList(IDictionary excludeList)
        {
            // IReflectedItem's own members are left out of the property list. Overrides add more
            // interfaces to the same dictionary.
            excludeList.Add(typeof(IReflectedItem), null);
        }


        /// <summary>
        /// Gets the properties defined on this timespan element or its data element.
        /// </summary>
        /// <param name="propertyList">The list of reflected properties to add to.</param>
        protected virtual void GetProperties(ArrayList propertyList)
        {
            Hashtable excludeList = new Hashtable();
            GetInterfaceExcludeList(excludeList);
            RepositoryItem.GetProperties(this.GetType(), excludeList, propertyList);
        }


        /// <summary>
        /// Describes the property information for the propertyName, and adds it to the propertyList.
        /// 
        /// </summary>
        /// <param name="propertyType">Type of the property.</param>
        /// <param name="propertyList">The property list.</param>
        /// <param name="index">The index.</param>
        /// <param name="names">The names.</param>
        protected virtual void DescribeProperty(Type propertyType, ArrayList propertyList, int index, string[] names)
        {
            PropertyInfo property = propertyType.GetProperty(names[index]);
            if (property != null)
            {
                // Each dotted segment is resolved on the type of the previous property. For
                // example, "A.B" looks up B on the type of A.
                if (index + 1 < names.Length)
                {   // must drill deeper ...
                    DescribeProperty(property.PropertyType, propertyList, index + 1, names);
                }
                else
                {   // use current as leaf
                    // A leaf property whose type has public properties is expanded into those
                    // properties, and the leaf itself is not listed. For example, "Version"
                    // expands to "Version.ID" and so on.
                    PropertyInfo[] childProperties = property.PropertyType.GetProperties();
                    if (childProperties != null && childProperties.Length != 0)
                    {
                        string childPrefix = "";
                        for (int i = 0; i < names.Length; ++i)
                        {
                            childPrefix += names[i] + ".";
                        }
                        foreach (PropertyInfo childInfo in childProperties)
                        {
                            ReflectedProperty childProp = new ReflectedProperty(
                                childPrefix + childInfo.Name,
                                childInfo.PropertyType,
                                childInfo.CanRead,
                                childInfo.CanWrite);
                            propertyList.Add(childProp);
                        }
                    }
                    else
                    {
                        ReflectedProperty rp = new ReflectedProperty(
                               property.Name,
                               property.PropertyType,
                               property.CanRead,
                               property.CanWrite);
                        propertyList.Add(rp);
                    }
                }
            }
            else
            {
                // An unknown segment throws ArgumentException that names the declaring type and
                // the segment.
                StringBuilder buf = new StringBuilder();
                buf.AppendFormat("Invalid Property Name. '{0}.{1}'", propertyType.Name, names[index]);
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DescribeProperty", new ArgumentException(buf.ToString()));
            }
        }


        /// <summary>
        /// Describes the specified propertyName and returns the property information.
        /// 
        /// </summary>
        /// <param name="propertyList">The property list.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        protected virtual void DescribeProperty(ArrayList propertyList, string propertyName)
        {
            string[] names = propertyName.Split('.');
            if (names != null || (names.Length != 0 && names[0] != null && names[0].Length > 0))
            {
                DescribeProperty(this.GetType(), propertyList, 0, names);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DescribeProperty", new ArgumentException("propertyName"));
            }
        }


        /// <summary>
        /// Gets the added usage properties.
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        /// <returns>Returns the usage properties.</returns>
        public IReflectedProperty[] ReflectedProperties(string[] propertyNames)
        {
            ArrayList propertyList = new ArrayList();
            // A null array, an empty array, or a single null name lists all properties. In a
            // longer array, null names are skipped.
            if (propertyNames == null || propertyNames.Length == 0 || (propertyNames.Length == 1 && propertyNames[0] == null))
            {
                GetProperties(propertyList);
            }
            else
            {
                foreach (string p in propertyNames)
                {
                    if (p != null)
                    {
                        DescribeProperty(propertyList, p);
                    }
                }
            }
            IReflectedProperty[] props = new ReflectedProperty[propertyList.Count];
            propertyList.CopyTo(props);
            return props;
        }


        /// <summary>
        /// Simply a call into Validate with the elements of parameters filled in.
        /// </summary>
        /// <param name="identifierFactory">Factory to use to create IIdentifiers.</param>
        /// <param name="listener">A validation listener to receive validation messages.</param>
        /// <returns>
        /// True if the item is valid, false otherwise.
        /// </returns>
        public virtual bool Validate(IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Name validation always runs first. The timespan is validated even when the name
            // fails, so the listener receives messages from both.
            bool allValid = ValidateName(identifierFactory, listener);
            // This overload validates with this element's own query processor. The other overload
            // takes one from the caller.
            if (!timespan.Validate(this.QueryProcessor, identifierFactory, listener))
            {
                allValid = false;
            }
            return allValid;
        }

        /// <summary>
        /// Validates this object.
        /// </summary>
        /// <param name="queryProcessor">The queryProcessor to use for raising validation events.</param>
        /// <param name="identifierFactory">Factory to use to create IIdentifiers.</param>
        /// <param name="listener">A validation listener to receive validation messages.</param>
        /// <returns>
        /// True if the item is valid, false otherwise.
        /// </returns>
        public bool Validate(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory,
            IValidationEventListener listener)
        {
            bool allValid = ValidateName(identifierFactory, listener);
            if (!timespan.Validate(queryProcessor, identifierFactory, listener))
            {
                allValid = false;
            }
            return allValid;
        }

        /// <summary>
        /// Validates the name.
        /// </summary>
        /// <param name="identifierFactory">Factory to use to create IIdentifiers.</param>
        /// <param name="listener">A validation listener to receive validation messages.</param>
        /// <returns>True if the item is valid, false otherwise.</returns>
        protected virtual bool ValidateName(IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            return RepositoryItem.ValidateName(this, identifierFactory, listener);
        }


        /// <summary>
        /// Validates this element.
        /// </summary>
        /// <param name="queryProcessor">The queryProcessor to use for raising validation events.</param>
        /// <param name="identifierFactory">Factory to use to create IIdentifiers.</param>
        /// <param name="listener">A validation listener to receive validation messages.</param>
        /// <returns>True if the item is valid, false otherwise.</returns>
        public virtual bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            return PropertyConstraintAttribute.ValidateItem(queryProcessor, identifierFactory, this, this, listener);
        }


        /// <summary>
        /// Determines if the element is categorized or not.
        /// </summary>
        public virtual bool IsCategorized
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// If this element is categorized, then this property will return the category object..
        /// </summary>
        /// <value>The item category.</value>
        public virtual ICategory ItemCategory
        {
            get
            {
                return null;
            }
        }
    }
}
