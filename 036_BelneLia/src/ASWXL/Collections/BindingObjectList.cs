using System;
using System.Collections;
using System.ComponentModel;

namespace BelneLia.ASWXL.Collections
{
    /// <summary>
    /// A list of objects that tells bound controls about its changes through ListChanged. While
    /// SuspendNotifications is above zero no change is reported; bringing it back to zero reports one
    /// reset.
    /// </summary>
    [Serializable]
    public class BindingObjectList : ArrayList, IBindingList
    {
        [NonSerialized]
        private ListChangedEventHandler _listChanged;
        private int _suspendNotifications;

        public BindingObjectList()
        {
        }

        public BindingObjectList(int capacity) : base(capacity)
        {
        }

        public event ListChangedEventHandler ListChanged
        {
            add { _listChanged += value; }
            remove { _listChanged -= value; }
        }

        public int SuspendNotifications
        {
            get { return _suspendNotifications; }
            set
            {
                _suspendNotifications = value;
                if (_suspendNotifications == 0)
                    OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            if (_suspendNotifications == 0 && _listChanged != null)
                _listChanged(this, e);
        }

        public override int Add(object value)
        {
            int index = base.Add(value);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            return index;
        }

        public override void Insert(int index, object value)
        {
            base.Insert(index, value);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        public override void Remove(object obj)
        {
            int index = IndexOf(obj);
            if (index >= 0)
                RemoveAt(index);
        }

        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        public override void Clear()
        {
            base.Clear();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public override void Sort(IComparer comparer)
        {
            base.Sort(comparer);
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public override void Sort()
        {
            Sort(null);
        }

        public override object this[int index]
        {
            get { return base[index]; }
            set
            {
                base[index] = value;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        public override object Clone()
        {
            BindingObjectList copy = (BindingObjectList)MemberwiseClone();
            copy._listChanged = null;
            return copy;
        }

        #region IBindingList

        public bool AllowNew { get { return false; } }
        public bool AllowEdit { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        public object AddNew() { throw new NotSupportedException(); }
        public void AddIndex(PropertyDescriptor property) { }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void RemoveSort() { throw new NotSupportedException(); }

        #endregion
    }
}
