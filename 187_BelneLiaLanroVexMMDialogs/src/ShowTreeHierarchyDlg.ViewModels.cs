/*
 * Holds one node of a hierarchy tree for binding: its name, its expansion and selection state, and
 * a dotted HierarchyID built from its ancestors. IsExpanded and IsSelected raise PropertyChanged
 * only when the value actually changes. Expanding a node walks up the tree and expands each
 * ancestor. Children are kept in an ObservableCollection so that bound views see additions.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.LanroVex.MMDialogs
{
    public class HierarchyTreeViewItemViewModel : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged(string strPropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        private string m_strName;
        private string m_strHierarchyID;
        private bool m_bIsExpanded;
        private bool m_bIsSelected;

        public string Name
        {
            get
            {
                return m_strName;
            }
            // Setting Name raises no change notification and does not rebuild HierarchyID, which
            // keeps the name given at construction.
            set
            {
                m_strName = value;
            }
        }

        public string HierarchyID
        {
            get
            {
                return m_strHierarchyID;
            }
            // The private setter discards its value; HierarchyID stays fixed once the constructor
            // has computed it.
            private set
            {
                ;
            }
        }

        public bool IsExpanded
        {
            get
            {
                return m_bIsExpanded;
            }
            set
            {
                if(value != m_bIsExpanded)
                {
                    m_bIsExpanded = value;
                    OnPropertyChanged("IsExpanded");

                    // Expand all nodes in the path to the root item.
                    if (m_bIsExpanded && Parent != null)
                    {
                        Parent.IsExpanded = true;
                    }
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return m_bIsSelected;
            }
            set
            {
                if(value != m_bIsSelected)
                {
                    m_bIsSelected = value;
                    OnPropertyChanged("IsSelected");
                }


            }
        }

        /// <summary>
        /// Reassigning Parent after construction does not recompute HierarchyID.
        /// </summary>
        public HierarchyTreeViewItemViewModel Parent
        {
            get;
            set;
        }

        public ObservableCollection<HierarchyTreeViewItemViewModel> Children
        {
            get
            {
                return m_Children;
            }
            set
            {
                m_Children = value;
            }
        }

        public bool IsLeafNode
        {
            get
            {
                return (Children.Count == 0);
            }
        }

        private ObservableCollection<HierarchyTreeViewItemViewModel> m_Children = new ObservableCollection<HierarchyTreeViewItemViewModel>();
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The constructor links the node to its parent but does not add it to the parent's
        /// Children. Example: root "Plant", child "Unit1" and grandchild "Feed" get the IDs
        /// "Plant", "Plant.Unit1" and "Plant.Unit1.Feed".
        /// </summary>
        public HierarchyTreeViewItemViewModel(string strName, HierarchyTreeViewItemViewModel tvmParent = null)
        {
            m_strName = strName;
            Parent = tvmParent;
            m_strHierarchyID = strName;

            if(Parent != null)
            {
                m_strHierarchyID = Parent.HierarchyID + "." + m_strName;
            }
        }
    }
}
