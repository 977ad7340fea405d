using System;

namespace BelneLia.AspenDataShareCS
{
    /// <summary>The classes of objects the data server holds.</summary>
    public enum ClassType
    {
        GRCASE = 1,
        GRRELIEF = 2,
        GROBJFNC = 3,
        GRSYSTEM = 4
    }

    /// <summary>The notification flags of the data share (the values of <see cref="BelneLia.Adb.NotificationFlags"/>).</summary>
    public static class NotificationFlags
    {
        public const BelneLia.Adb.NotificationFlags NotifyOnItemSave = BelneLia.Adb.NotificationFlags.NotifyOnItemSave;
        public const BelneLia.Adb.NotificationFlags NotifyOnItemChanged = BelneLia.Adb.NotificationFlags.NotifyOnItemChanged;
        public const BelneLia.Adb.NotificationFlags NotifyOnItemAdded = BelneLia.Adb.NotificationFlags.NotifyOnItemAdded;
        public const BelneLia.Adb.NotificationFlags NotifyOnItemDeleted = BelneLia.Adb.NotificationFlags.NotifyOnItemDeleted;
        public const BelneLia.Adb.NotificationFlags NotifyOnItemRenamed = BelneLia.Adb.NotificationFlags.NotifyOnItemRenamed;
    }

    public enum FilterOperator
    {
        Equal,
        NotEqual
    }

    public enum QuickAccessFilterType
    {
        qasFilterTypeNameSortedList
    }

    /// <summary>Selects objects of a list whose field compares with a value.</summary>
    public class QueryFilter
    {
        public QueryFilter(string listName, string field, FilterOperator op, object value)
        {
            ListName = listName;
            Field = field;
            Operator = op;
            Value = value;
        }

        public string ListName { get; }
        public string Field { get; }
        public FilterOperator Operator { get; }
        public object Value { get; }

        public bool Matches(BelneLia.Adb.DataStructure data) =>
            Equals(data?[Field]?.ToString(), Value?.ToString()) == (Operator == FilterOperator.Equal);
    }

    /// <summary>Named field values of one object of the data server.</summary>
    public class DataStructure : BelneLia.Adb.DataStructure
    {
    }
}
