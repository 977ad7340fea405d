/*
 * Condenses an ordered list of changes to one repository item into a single read-only changed-item
 * record. The constructor takes the action, previous item and change time from the first change
 * and the resulting item from the last change, then stores them in fields that never change. The
 * other properties derive their values on demand from that item. When a change time was recorded
 * they first take the item's slice at that time, and they fall back to zero, empty strings or open
 * time bounds when no item or slice is available.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Belnelia.Enterprise;

namespace  Belnelia.Enterprise.Repository 
{
    public class RepositoryChangedItemTimeSliceDetails : IChangedItemTimeSliceDetails, IChangedItemTimeSliceInformation
    {
        #region Implementation of IChangedItemTimeSliceInformation

        /// <summary>
        /// A null or empty list leaves every field at its default. c2 is set only when there are
        /// two or more changes, so with a single change the first change alone decides every field.
        /// For example, a lone IDeleteItemAt at time T gives Remove, changedAt T, and both its
        /// previous and new items.
        /// </summary>
        public RepositoryChangedItemTimeSliceDetails(List<IRepositoryChange> list)
        {
            IRepositoryChange c1 = null;
            IRepositoryChange c2 = null;

            if (list != null)
            {
                if (list.Count > 0)
                    c1 = list[0];

                if (list.Count > 1)
                    c2 = list[list.Count - 1];

                if (c1 != null)
                {
                    // The "At" kinds are also IReplaceItem, so the plain IReplaceItem case must not
                    // take them, or their action and time would be lost.
                    if (c1 is IAddItem)
                    {
                        this.action = ChangedItemAction.Add;
                        this.item = ((IAddItem)c1).Item;
                    }
                    else if (c1 is IModifyItemAt)
                    {
                        this.action = ChangedItemAction.Set;
                        this.changedAt = ((IModifyItemAt)c1).Time;
                        this.baseItem = ((IReplaceItem)(IModifyItemAt)c1).PreviousItem;
                        this.item = ((IReplaceItem)(IModifyItemAt)c1).NewItem;
                    }
                    else if (c1 is IReplaceItem && !(c1 is IDeleteItemAt))
                    {
                        this.action = ChangedItemAction.Replace;
                        this.baseItem = ((IReplaceItem)c1).PreviousItem;
                        this.item = ((IReplaceItem)c1).NewItem;
                    }
                    else if (c1 is IDeleteItemAt)
                    {
                        // A time-bound delete is reported as Remove, but unlike a plain
                        // IRemoveItem it also keeps the previous item and the deletion time for
                        // the time-sliced getters below.
                        this.action = ChangedItemAction.Remove;
                        this.changedAt = ((IDeleteItemAt)c1).Time;
                        this.baseItem = ((IReplaceItem)(IDeleteItemAt)c1).PreviousItem;
                        this.item = ((IReplaceItem)(IDeleteItemAt)c1).NewItem;
                    }
                    else if (c1 is IRemoveItem)
                    {
                        this.action = ChangedItemAction.Remove;
                        this.item = ((IRemoveItem)c1).Item;
                    }
                }

                // The last change overrides only the item, while the action, base item and time
                // stay as the first change set them. For example, [Add A, Replace A→B, ModifyAt
                // B→C] yields Add with item C, no base item and changedAt MinValue. A last change
                // that matches none of these types, such as an IAddItem, leaves the item taken
                // from the first change.
                if (c2 != null)
                {
                    if (c2 is IModifyItemAt)
                        this.item = ((IReplaceItem)(IModifyItemAt)c2).NewItem;
                    else if (c2 is IReplaceItem)
                        this.item = ((IReplaceItem)c2).NewItem;
                    else if (c2 is IDeleteItemAt)
                        this.item = ((IReplaceItem)(IDeleteItemAt)c2).NewItem;
                    else if (c2 is IRemoveItem)
                        this.item = ((IRemoveItem)c2).Item;
                }
            }
        }

        private readonly IRepositoryItem baseItem;
        public IRepositoryItem BaseItem
        {
            get
            {
                return this.baseItem;
            }
        }

        private readonly ChangedItemAction action;
        public ChangedItemAction Action
        {
            get
            {
                return this.action;
            }
        }

        public IIdentifier CategoryIdentifier
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// MinValue stands for "no change time". Only a first change of type IModifyItemAt or
        /// IDeleteItemAt replaces it, and the getters below call At() only when the value differs
        /// from it.
        /// </summary>
        private readonly DateTime changedAt = DateTime.MinValue;
        public DateTime ChangedAt
        {
            get
            {
                return this.changedAt;
            }
        }

        public int ChangedByID
        {
            get
            {
                // Returns 0 when there is no item, when the item is not an
                // IAuditedTimespanElement, or when its slice at the change time is null. Otherwise
                // it reports the user recorded on that slice.
                if (this.item != null && this.item is IAuditedTimespanElement)
                {
                    IAuditedTimespanElement timespanItem = (IAuditedTimespanElement)this.item;

                    if (this.changedAt != DateTime.MinValue)
                        timespanItem = (IAuditedTimespanElement)((ITimespanElement)this.item).At(this.changedAt);

                    if (timespanItem != null)
                        return timespanItem.UserIDLastChanged;
                }
                return 0;
            }
        }

        public string Description
        {
            get
            {
                IDescribedItem item = null;

                // For a timespan item, the description comes only from its slice, even if the item
                // itself is an IDescribedItem. A slice that is null or not described gives the
                // empty string.
                if (this.item != null)
                {
                    if (this.item is ITimespanElement)
                    {
                        ITimespanElement timespanItem = (ITimespanElement)this.item;
                        if (this.changedAt != DateTime.MinValue)
                            timespanItem = ((ITimespanElement)this.item).At(this.changedAt);

                        if (timespanItem is IDescribedItem)
                            item = (IDescribedItem)timespanItem;
                    }
                    else if (this.item is IDescribedItem)
                        item = (IDescribedItem)this.item;
                }

                if (item != null)
                    return item.Description;

                return string.Empty;
            }
        }

        public string InputSource
        {
            get
            {
                return string.Empty;
            }
        }

        private readonly IRepositoryItem item;
        public IRepositoryItem Item
        {
            get
            {
                return this.item;
            }
        }

        public int LineNumber
        {
            get
            {
                return 0;
            }
        }

        public int LinePosition
        {
            get
            {
                return 0;
            }
        }

        public string Source
        {
            get
            {
                return string.Empty;
            }
        }

        public DateTime TimeBegin
        {
            get
            {
                if (this.item is ITimespanElement)
                {
                    ITimespanElement timespanItem = (ITimespanElement)this.item;
                    if (this.changedAt != DateTime.MinValue)
                        timespanItem = ((ITimespanElement)this.item).At(this.changedAt);

                    if (timespanItem != null)
                        return timespanItem.TimeBegin;
                }

                // MinValue works as an open start when the item is not a timespan element or has
                // no slice at the change time.
                return DateTime.MinValue;
            }
        }

        public DateTime TimeEnd
        {
            get
            {
                if (this.item is ITimespanElement)
                {
                    ITimespanElement timespanItem = (ITimespanElement)this.item;
                    if (this.changedAt != DateTime.MinValue)
                        timespanItem = ((ITimespanElement)this.item).At(this.changedAt);

                    if (timespanItem != null)
                        return timespanItem.TimeEnd;
                }

                // MaxValue works as an open end, matching the open start that TimeBegin returns in
                // the same cases.
                return DateTime.MaxValue;
            }
        }

        #endregion
    }
}
