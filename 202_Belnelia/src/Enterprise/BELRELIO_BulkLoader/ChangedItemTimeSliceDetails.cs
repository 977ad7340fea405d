using System;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.BulkLoad.Transaction;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
  /// <summary>
  /// Holds a record of the change that was made to a given item of repository data
  /// </summary>
  public class ChangedItemTimeSliceDetails: IChangedItemTimeSliceDetails, IChangedItemTimeSliceInformation
  {
    /// <summary>
    /// Create a new ChangedItemtimeSlice Details object
    /// </summary>
    /// <param name="proceccedItemInfo">Information about the processed item and the change made to it</param>
    /// <param name="inputSource">Input Source of the change (bulkload, syncdoc)</param>
    public ChangedItemTimeSliceDetails(ProcessedItemInfo proceccedItemInfo, string inputSource)
    {
      // Values are copied at construction so later reads do not depend on the processed item info
      // object.
      baseItem = proceccedItemInfo.BaseItem;
      item = proceccedItemInfo.Item;
      source = proceccedItemInfo.Source;
      lineNumber = proceccedItemInfo.LineNumber;
      linePosition = proceccedItemInfo.LinePosition;
      this.inputSource = inputSource;
      activeDateTime = proceccedItemInfo.ActiveDateTime;
      action = proceccedItemInfo.Action;

      // For a deletion the slice values are captured now, since the deleted slice may not be found
      // at the active time later.
      if (action == ChangedItemAction.Delete && proceccedItemInfo.Item != null)
      {
        deleteChangedByUserID = ((IAuditedTimespanElement)item).UserIDLastChanged;
        deleteChangedAt = ((IAuditedTimespanElement)item).TimeLastChanged;
        deleteBT = ((ITimespanElement)item).TimeBegin;
        deleteET = ((ITimespanElement)item).TimeEnd;

        // Description
        if (item is IDescribedItem)
        {
          deleteDesc = ((IDescribedItem)item).Description;
        }

      }
    }

    #region IChangedItemDetails Members

    /// <summary>
    /// Returns the repository item that was affected by this change entry
    /// </summary>
    public IRepositoryItem BaseItem { get { return baseItem; } }
    IRepositoryItem baseItem;

    /// <summary>
    /// Returns the repository item that was affected by this change entry
    /// </summary>
    public IRepositoryItem Item { get { return item; } }
    IRepositoryItem item;

    /// <summary>
    /// Returns the action carried out on this data item
    /// </summary>
    public ChangedItemAction Action { get { return action; } }
    ChangedItemAction action;

    #endregion

    #region IChangedItemTimeSliceInformation Members

    /// <summary>
    /// Returns the source of the change or deletion
    /// (Provides the type of source input - no need to bracket eg. input, loadbound)
    /// </summary>
    public string Source { get { return source; } }
    readonly string source;

    /// <summary>
    /// Returns the line number in the source xml
    /// </summary>
    public int LineNumber { get { return lineNumber; } }
    readonly int lineNumber;

    /// <summary>
    /// Returns the line position in the source xml
    /// </summary>
    public int LinePosition { get { return linePosition; } }
    readonly int linePosition;

    #endregion

    #region IExtendedItemChangeLogInformation Members

    /// <summary>
    /// Returns the input/load source of the change
    /// (Provides the method/caller of create/modification of time-slice - no need to bracket eg. BulkloadAPI, bulkload.)
    /// </summary>
    public string InputSource { get { return inputSource; } }
    readonly string inputSource;

    /// <summary>
    /// Returns the identifier of the item's category, if it has one.
    /// </summary>
    public Belnelia.Enterprise.IIdentifier CategoryIdentifier
    {
      get
      {
        // Returns null when the item is not categorised or its category is not a repository item.
        if (item.IsCategorized == true)
        {
          ICategory category = item.ItemCategory;

          if ((category != null) && (category is IRepositoryItem))
          {
            IRepositoryItem categoryItem = (IRepositoryItem)category;
            return new TypeQualifiedIdentifier(categoryItem.RepositoryItemType, categoryItem.ID);
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Returns the date and time of the change that this object records
    /// </summary>
    public DateTime ChangedAt
    {
      get
      {
        // Can't use the DataLastChagned of the item directly as the item may not have the
        // timespan we need. In some cases it might be populated with the future/previous
        // time-slice instead.

        // In the case of user deleting a timeslice the deletion user and time should be returned
        if (deleteChangedByUserID > 0)
          return deleteChangedAt;

        // The slice at activeDateTime is used because the item may hold a different time-slice;
        // MinValue is returned when none is found.
        if (item != null && item is IAuditedTimespanElement)
        {
          IAuditedTimespanElement atSplice = (IAuditedTimespanElement)((ITimespanElement)item).At(activeDateTime);
          if (atSplice != null)
            return atSplice.TimeLastChanged;
        }

        return DateTime.MinValue;
      }
    }

    /// <summary>
    /// Returns the database identifier of the user who made the change
    /// </summary>
    public int ChangedByID
    {
      get
      {
        // Can't use the DataLastChagned of the item directly as the item may not have the
        // timespan we need. In some cases it might be populated with the future/previous
        // time-slice instead.

        // In the case of user deleting a timeslice the deletion user and time should be returned
        if (deleteChangedByUserID > 0)
          return deleteChangedByUserID;

        // Returns 0 when no audited slice exists at the active time.
        if (item != null && item is IAuditedTimespanElement)
        {
          IAuditedTimespanElement atSplice = (IAuditedTimespanElement)((ITimespanElement)item).At(activeDateTime);
          if (atSplice != null)
            return atSplice.UserIDLastChanged;
        }

        return 0;
      }
    }

    /// <summary>
    /// Description sttring
    /// </summary>
    public string Description
    {
      get
      {
        // In the case of user deleting a timeslice the deletion user and time should be returned
        if (deleteChangedByUserID > 0)
          return deleteDesc;

        IDescribedItem atItem = null;

        if (item != null)
        {
          if (item is ITimespanElement)
          {
            ITimespanElement atSplice = ((ITimespanElement)item).At(activeDateTime);
            if (atSplice is IDescribedItem)
              atItem = (IDescribedItem)atSplice;
          }
          else if (item is IDescribedItem)
            atItem = (IDescribedItem)item;
        }

        if (atItem != null)
          return atItem.Description;

        // Returns an empty string rather than null when no description can be found.
        return string.Empty;
      }
    }

    /// <summary>
    /// Returns the begin time of the time-slice.
    /// </summary>
    public DateTime TimeBegin
    {
      get
      {
        // In the case of user deleting a timeslice the deletion user and time should be returned
        if (deleteChangedByUserID > 0)
          return deleteBT;

        // A missing slice gives MinValue here and MaxValue for TimeEnd, i.e. an unbounded range.
        if (item is ITimespanElement)
        {
          ITimespanElement atSplice = ((ITimespanElement)item).At(activeDateTime);
          if (atSplice != null)
            return atSplice.TimeBegin;
        }

        return System.DateTime.MinValue;
      }
    }

    /// <summary>
    /// Returns the end time of the time-slice.
    /// </summary>
    public DateTime TimeEnd
    {
      get
      {
        // In the case of user deleting a timeslice the deletion user and time should be returned
        if (deleteChangedByUserID > 0)
          return deleteET;

        if (item is ITimespanElement)
        {
          ITimespanElement atSplice = ((ITimespanElement)item).At(activeDateTime);
          if (atSplice != null)
            return atSplice.TimeEnd;
        }

        return System.DateTime.MaxValue;
      }
    }
    #endregion

    // In the case of user deleting a timeslice the deletion user and time should be returned
    private readonly int deleteChangedByUserID;
    /// <summary>
    /// These hold the deleted slice values; deleteChangedByUserID greater than 0 selects them in
    /// every getter.
    /// </summary>
    private readonly DateTime deleteChangedAt;
    private readonly string deleteDesc;
    private readonly DateTime deleteBT = System.DateTime.MinValue;
    private readonly DateTime deleteET = System.DateTime.MaxValue;

    /// <summary>
    /// The time used to pick the relevant slice from a timespan item.
    /// </summary>
    private readonly DateTime activeDateTime;
  }
}
