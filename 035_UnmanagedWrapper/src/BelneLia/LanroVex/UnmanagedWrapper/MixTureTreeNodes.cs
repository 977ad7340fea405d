/*
 * Holds one node of a tree of named entries whose Name, About and ToolTipText changes are
 * announced through PropertyChanged for bound views. Each node keeps a fixed parent link and its
 * own observable Children collection. The constructor derives Level from the parent but does not
 * add the node to that parent's Children, so the caller must add it to keep both directions
 * consistent.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{   
    public class MixTureTreeNodes :
        System.ComponentModel.INotifyPropertyChanged,
        IDisposable
    {
        #region IDisposable Members

        #region class properties
        private string m_szName;
        private string m_szAbout;
        private string m_szToolTipText;

        private int m_nLevel;
        #endregion

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        #endregion

        public string Name
        {
            get { return m_szName; }
            set
            {
                m_szName = value;
                // Raises the event on every assignment, even when the new value equals the old
                // one.
                this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Name"));
            }
        }

        /// <summary>
        /// Read-only and set only in the constructor, so it does not change if the node is later
        /// placed under another parent.
        /// </summary>
        public int Level
        {
            get { return m_nLevel; }
        }
        public string About
        {
            get { return m_szAbout; }
            set
            {
                m_szAbout = value;
                this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("About"));
            }
        }

        public string ToolTipText
        {
            get { return m_szToolTipText; }
            set
            {
                m_szToolTipText = value;
                this.raise_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ToolTipText"));
            }
        }

        public MixTureTreeNodes Parent { get { return _parent; } }

        public ObservableCollection<MixTureTreeNodes> Children { get { return _children; } }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void raise_PropertyChanged(object value0, System.ComponentModel.PropertyChangedEventArgs value1)
        {
            // Copies the handler first so that an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            var propertyChanged = this.PropertyChanged;
            if ((object)propertyChanged != null)
            {
                propertyChanged(value0, value1);
            }
        }

        public MixTureTreeNodes(MixTureTreeNodes pParent)
        {
            this._parent = pParent;
            m_nLevel = 0;
            // A root passed null stays at 0; a child of a level-1 node gets 1 + 1 = 2.
            if (pParent != null)
                m_nLevel = pParent.m_nLevel + 1;

            // init
            this.m_szAbout = this.m_szName = this.m_szToolTipText = "";

            // Starts empty, so a new node is a leaf until children are added to it.
            this._children = new ObservableCollection<MixTureTreeNodes>();
        }

        #region Fields
        private ObservableCollection<MixTureTreeNodes> _children;
        private MixTureTreeNodes _parent;
        #endregion
    }
}
