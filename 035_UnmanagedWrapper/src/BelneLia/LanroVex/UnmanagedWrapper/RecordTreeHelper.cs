/*
 * Holds two managed helpers over native state: RecordTreeHelper frees a native record tree and
 * deletes marks, and ResolveConflictsM backs a conflict resolution view. ResolveConflictsM keeps a
 * list of ConflictItem entries, comparable and searched by name, plus an enable flag for each
 * action button. Every change to those flags or to an item's Name or Status raises PropertyChanged
 * so a bound view can refresh. Action codes become localized strings through native resource
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public partial class RecordTreeHelper
{
    public unsafe void CleanUnmanagedTree()
    {
        // The pointer is set to 0 after the native tree is cleaned, so a second call passes 0
        // rather than the pointer that was just cleaned.
        CleanTree(m_pRecTree);
        m_pRecTree = 0L;
    }

    public void HYDelAllItems()
    {
        // Calls the same native function as ModelLibraryHelper.ClearAllMarks.
        HYdelmrk();
    }

}

public partial class ResolveConflictsM : INotifyPropertyChanged
{
    /// <summary>
    /// A single conflict entry; its Name and Status setters notify listeners, and items compare by
    /// Name.
    /// </summary>
    public class ConflictItem : IComparable<ConflictItem>, INotifyPropertyChanged
    {
        private string m_Name;

        private string m_Status;

        private IntPtr m_lParam;

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
                // The event is raised on every assignment, even when the new name equals the old
                // one.
                raise_PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("Status"));
            }
        }

        /// <summary>
        /// Setting lParam raises no change notification, unlike Name and Status.
        /// </summary>
        public IntPtr lParam
        {
            get
            {
                return m_lParam;
            }
            set
            {
                m_lParam = value;
            }
        }

        /// <summary>
        /// Orders items by Name with culture-sensitive string comparison; other and this item's
        /// Name must not be null, while a null other.Name makes the result 1.
        /// </summary>
        public virtual int CompareTo(ConflictItem other)
        {
            string name = other.Name;
            return Name.CompareTo(name);
        }

        public virtual event PropertyChangedEventHandler? PropertyChanged;
        [SpecialName]
        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null dereference.
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged.Invoke(value0, value1);
            }
        }
    }

    private List<ConflictItem> m_Items;

    private List<ConflictItem> m_SelectedItems;

    private bool m_EditEnabled;

    private bool m_UndoEnabled;

    private bool m_ReplaceEnabled;

    private bool m_RemoveEnabled;

    private bool m_MergeEnabled;

    private bool m_PrefixEnabled;

    private bool m_SuffixEnabled;

    private bool m_OkEnabled;

    private bool m_IgnoreEnabled;

    private bool m_CancelEnabled;

    private bool m_bCanCancel;

    private string m_strButtonText;

    private bool IsPSV;

    /// <summary>
    /// Replacing the list raises no PropertyChanged, unlike the enable flags below.
    /// </summary>
    public List<ConflictItem> Items
    {
        get
        {
            return m_Items;
        }
        set
        {
            m_Items = value;
        }
    }

    public List<ConflictItem> SelectedItems
    {
        get
        {
            return m_SelectedItems;
        }
        set
        {
            m_SelectedItems = value;
        }
    }

    /// <summary>
    /// Each enable flag marshals as a one-byte bool and raises PropertyChanged with its own name on
    /// every set, even when the value is unchanged.
    /// </summary>
    public bool EditEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_EditEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_EditEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("EditEnabled"));
        }
    }

    public bool UndoEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_UndoEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_UndoEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("UndoEnabled"));
        }
    }

    public bool ReplaceEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_ReplaceEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_ReplaceEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("ReplaceEnabled"));
        }
    }

    public bool RemoveEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_RemoveEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_RemoveEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("RemoveEnabled"));
        }
    }

    public bool MergeEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_MergeEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_MergeEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("MergeEnabled"));
        }
    }

    public bool PrefixEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_PrefixEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_PrefixEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("PrefixEnabled"));
        }
    }

    public bool SuffixEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_SuffixEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_SuffixEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("SuffixEnabled"));
        }
    }

    public bool OkEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_OkEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_OkEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("OkEnabled"));
        }
    }

    public bool IgnoreEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_IgnoreEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_IgnoreEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("IgnoreEnabled"));
        }
    }

    public bool CancelEnabled
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_CancelEnabled;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_CancelEnabled = value;
            raise_PropertyChanged(this, new PropertyChangedEventArgs("CancelEnabled"));
        }
    }

    public void Cleanup()
    {
        ICdelcfh();
    }

    private unsafe int GetActionString(int action, ref string strAction)
    {
        // Action codes 1, 2 and 3 each map to a native resource string and make the method return
        // 1; any other code, such as 0 or 4, returns 0 and sets strAction to null.
        int num = 1;
        switch (action)
        {
        case 1:
            // GetSorResStringEx returns a null-terminated native string that new string copies
            // into a managed one.
            strAction = new string(GetSorResStringEx(300u));
            break;
        case 2:
            strAction = new string(GetSorResStringEx(489u));
            break;
        case 3:
            strAction = new string(GetSorResStringEx(490u));
            break;
        default:
            num = 0;
            strAction = null;
            break;
        }
        return num;
    }

    private int FindIndex(string name)
    {
        // Linear search by exact, case-sensitive Name match; returns the first matching index, or
        // -1 when none matches or the list is empty. m_Items must be set before calling.
        for (int i = 0; i < m_Items.Count; i++)
        {
            if (m_Items[i].Name == name)
            {
                return i;
            }
        }
        return -1;
    }

    public virtual event PropertyChangedEventHandler? PropertyChanged;
    [SpecialName]
    protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
    {
        // Raises the view model's own event; each ConflictItem raises its own separately, so
        // listeners must subscribe to each item.
        PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
        if (propertyChanged != null)
        {
            propertyChanged.Invoke(value0, value1);
        }
    }
}
