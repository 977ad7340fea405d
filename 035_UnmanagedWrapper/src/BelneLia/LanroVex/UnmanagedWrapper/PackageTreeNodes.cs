/*
 * Represents one node of a package tree for data binding. Each node holds descriptive strings, a
 * parent link and an observable list of children. Every string setter stores its value and then
 * raises PropertyChanged with the property's name, so bound views can refresh. The constructor
 * records the parent and creates an empty child list. It does not add the new node to the parent's
 * Children, so callers build the tree by adding nodes themselves.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public unsafe class PackageTreeNodes:INotifyPropertyChanged,IDisposable
    {
        /// <summary>
        /// All text fields start as empty strings, so their getters return "" rather than null
        /// until a caller assigns null.
        /// </summary>
        private string m_szName = "";

        private string m_szPackName = "";

        private string m_szDesc = "";

        private string m_szCOVersion = "";

        private string m_szVersion = "";

        private string m_szVendorURL = "";

        private string m_szAbout = "";

        private string m_szHelpURL = "";

        private string m_szCharacter = "";

        private string m_szPath = "";

        /// <summary>
        /// This is a public field, not a property, so assigning it raises no PropertyChanged. The
        /// constructor fills it from NativeMethods.DefaultClsid.
        /// </summary>
        public string m_CLSID;

        /// <summary>
        /// Created once in the constructor and never reassigned, so a binding to Children stays
        /// attached to the same collection.
        /// </summary>
        private ObservableCollection<PackageTreeNodes> _children;

        /// <summary>
        /// Set only by the constructor and exposed without a setter, so a node cannot be moved to
        /// another parent afterwards.
        /// </summary>
        private PackageTreeNodes _parent;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get
            {
                return m_szName;
            }
            set
            {
                m_szName = value;
                // There is no equality check: the event fires on every assignment, even when the
                // new value equals the old one.
                RaisePropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public string PackName
        {
            get
            {
                return m_szPackName;
            }
            set
            {
                m_szPackName = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("PackName"));
            }
        }

        public string Descripiton
        {
            get
            {
                return m_szDesc;
            }
            set
            {
                m_szDesc = value;
                // This string matches the property name Descripiton exactly; bindings look the
                // property up by this name.
                RaisePropertyChanged(this, new PropertyChangedEventArgs("Descripiton"));
            }
        }

        public string COVersion
        {
            get
            {
                return m_szCOVersion;
            }
            set
            {
                m_szCOVersion = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("COVersion"));
            }
        }

        public string Version
        {
            get
            {
                return m_szVersion;
            }
            set
            {
                m_szVersion = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("Version"));
            }
        }

        public string VendorURL
        {
            get
            {
                return m_szVendorURL;
            }
            set
            {
                m_szVendorURL = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("VendorURL"));
            }
        }

        public string About
        {
            get
            {
                return m_szAbout;
            }
            set
            {
                m_szAbout = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("About"));
            }
        }

        public string HelpURL
        {
            get
            {
                return m_szHelpURL;
            }
            set
            {
                m_szHelpURL = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("HelpURL"));
            }
        }

        public string Character
        {
            get
            {
                return m_szCharacter;
            }
            set
            {
                m_szCharacter = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("Character"));
            }
        }

        public string Path
        {
            get
            {
                return m_szPath;
            }
            set
            {
                m_szPath = value;
                RaisePropertyChanged(this, new PropertyChangedEventArgs("Path"));
            }
        }

        public PackageTreeNodes Parent
        {
            get
            {
                return _parent;
            }
        }

        /// <summary>
        /// Exposes the live collection. Adding or removing through it raises CollectionChanged for
        /// bound views.
        /// </summary>
        public ObservableCollection<PackageTreeNodes> Children
        {
            get
            {
                return _children;
            }
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed on another thread between
        /// the null test and the call cannot cause a null invocation. With no subscribers, nothing
        /// happens.
        /// </summary>
        protected virtual void RaisePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public PackageTreeNodes(PackageTreeNodes pParent)
        {
            // pParent may be null for a root node, in which case Parent returns null.
            _parent = pParent;
            // Every new node starts with whatever NativeMethods.ToManagedString returns for
            // NativeMethods.DefaultClsid.
            m_CLSID = NativeMethods.ToManagedString(NativeMethods.DefaultClsid);
            _children = new ObservableCollection<PackageTreeNodes>();
        }

        private void FinalRelease()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bCleanManagedResources)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
