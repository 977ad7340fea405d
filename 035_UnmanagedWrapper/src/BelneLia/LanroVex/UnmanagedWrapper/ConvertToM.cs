/*
 * Holds state for a selection list: display-name and index pairs, the selected index, an enabled
 * flag, a description and a label text. Only setting TypeListEnabled or Description notifies
 * listeners through PropertyChanged. Setting CurrentSelectIndex, Items or LabelText, or changing
 * the contents of Items, raises no event, so listeners are not told of those changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class ConvertToM : INotifyPropertyChanged
    {
        /// <summary>
        /// Pairs a display string with an integer index. Both are freely settable and neither is
        /// checked.
        /// </summary>
        public class ListItem
        {
            public ListItem(string n, int i)
            {
                m_displayName = n; m_index = i;
            }

            public string DisplayName
            {
                get { return m_displayName; }
                set { m_displayName = value; }
            }
            public int Index
            {
                get { return m_index; }
                set { m_index = value; }
            }
            string m_displayName;
            int m_index;
        }
        public int CurrentSelectIndex
        {
            get { return this.m_currentSelectIndex; }
            set { m_currentSelectIndex = value; }
        }
        /// <summary>
        /// Returns the stored list itself, so a caller that modifies it changes this object's list.
        /// It is null until assigned, because no constructor sets it.
        /// </summary>
        public List<ListItem> Items
        {
            get { return m_types; }
            set { m_types = value; }
        }

        public bool TypeListEnabled
        {
            get { return m_TypeListEnabled; }
            // The event fires on every set, even when the new value equals the old one.
            set { m_TypeListEnabled = value; raise_PropertyChanged(this, new PropertyChangedEventArgs("TypeListEnabled")); }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; raise_PropertyChanged(this, new PropertyChangedEventArgs("Description")); }
        }

        public string LabelText
        {
            get { return m_LabelText; }
            set { m_LabelText = value; }
        }

        private int m_currentSelectIndex;
        private List<ListItem> m_types;
        private bool m_TypeListEnabled;
        private string m_Description;
        private string m_LabelText;
        private unsafe IHNode* m_pNode;

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call means that, with no subscribers, a property set only stores
        /// the value.
        /// </summary>
        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1) => this.PropertyChanged?.Invoke(value0, value1);
    }
}
