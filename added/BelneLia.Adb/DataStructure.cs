using System;
using System.Collections.Generic;

namespace BelneLia.Adb
{
    /// <summary>
    /// Named field values of one object as the data server sends them; a missing field reads as null.
    /// </summary>
    public class DataStructure : Dictionary<string, object>
    {
        public new object this[string field]
        {
            get => TryGetValue(field, out var value) ? value : null;
            set => base[field] = value;
        }

        public int Id => this["Id"] == null ? 0 : Convert.ToInt32(this["Id"]);

        public string Name => this["Name"]?.ToString();
    }

    /// <summary>What a workspace notification is sent for.</summary>
    [Flags]
    public enum NotificationFlags
    {
        None = 0,
        NotifyOnItemSave = 1,
        NotifyOnItemChanged = 2,
        NotifyOnItemAdded = 4,
        NotifyOnItemDeleted = 8,
        NotifyOnItemRenamed = 16
    }
}
