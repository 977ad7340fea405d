using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.ASWXL.Collections
{
    /// <summary>
    /// An ordered list of ints (row and column ids, offsets) that reports its changes through
    /// ListChanged, unless SuspendNotifications is above zero.
    /// </summary>
    [Serializable]
    public class IntArray : Collection<int>
    {
        [field: NonSerialized]
        public event ListChangedEventHandler ListChanged;

        public int SuspendNotifications { get; set; }

        public IntArray()
        {
        }

        public IntArray(int capacity) : base(new List<int>(capacity))
        {
        }

        public IntArray(IEnumerable<int> collection) : base(new List<int>(collection))
        {
        }

        public void AddRange(IEnumerable<int> values)
        {
            foreach (int value in values)
                Add(value);
        }

        public int Capacity
        {
            get { return ((List<int>)Items).Capacity; }
            set { ((List<int>)Items).Capacity = value; }
        }

        public int BinarySearch(int item) { return ((List<int>)Items).BinarySearch(item); }

        public void RemoveRange(int index, int count)
        {
            ((List<int>)Items).RemoveRange(index, count);
            OnListChanged(ListChangedType.Reset, -1);
        }

        public int[] ToArray() { return ((List<int>)Items).ToArray(); }

        public void Sort()
        {
            ((List<int>)Items).Sort();
            OnListChanged(ListChangedType.Reset, -1);
        }

        protected override void InsertItem(int index, int item)
        {
            base.InsertItem(index, item);
            OnListChanged(ListChangedType.ItemAdded, index);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnListChanged(ListChangedType.ItemDeleted, index);
        }

        protected override void SetItem(int index, int item)
        {
            base.SetItem(index, item);
            OnListChanged(ListChangedType.ItemChanged, index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnListChanged(ListChangedType.Reset, -1);
        }

        private void OnListChanged(ListChangedType type, int index)
        {
            if (SuspendNotifications <= 0 && ListChanged != null)
                ListChanged(this, new ListChangedEventArgs(type, index));
        }
    }
}
