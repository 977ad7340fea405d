/*
 * Backs the wizard's import-source page. OnShow rebuilds AllNodes as a tree whose single root
 * shows the file page's filename and whose descendants come from splitting each entry of
 * m_QueriedBlocks on dots. GetChildNode finds an existing child by name, so shared prefixes merge
 * into one branch. m_strPrompt and m_Restore notify bindings when set, while m_strSelected and
 * m_nHier are plain stored values.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class ImportFromPageM : INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<TreeItem> _allnodes;

        private string _strPrompt;

        private string _strSelected;

        private int _nHier;

        private bool m_m_Restore;

        private EOExportWzdM m_pWzd;

        private string[] m_path;

        /// <summary>
        /// Returns the first child whose Name == Name, or null when none matches or parent is null.
        /// </summary>
        private TreeItem GetChildNode(TreeItem parent, string Name)
        {
            TreeItem childNode = null;
            if (parent != null)
            {
                foreach (TreeItem child in parent.Children)
                {
                    if (child.Name == Name)
                    {
                        childNode = child;
                        break;
                    }
                }
            }
            return childNode;
        }

        public ImportFromPageM(EOExportWzdM pWzd)
        {
            m_pWzd = pWzd;
            m_path = new string[10];
            // The prompt is set through its property, which raises PropertyChanged before anyone
            // can subscribe. The selection starts as the text root, and _nHier stays 0.
            m_strPrompt = "";
            _strSelected = "root";
            _allnodes = new ObservableCollection<TreeItem>();
        }

        public EOExportWzdM GetEOWzd()
        {
            return m_pWzd;
        }

        public void OnShow()
        {
            // Clearing first makes each call rebuild from scratch, so nodes from an earlier call
            // are replaced by new TreeItem objects rather than reused.
            _allnodes.Clear();

            TreeItem TINode;

            TreeItem TIParent;

            // The root's label is pageFile.m_strFilename as read now, so pageFile must already
            // exist. A later filename change is not shown until OnShow runs again.
            TreeItem rootNode = new TreeItem(null, m_pWzd.pageFile.m_strFilename, "block.bmp");
            this._allnodes.Add(rootNode);

            foreach (string s in m_pWzd.m_QueriedBlocks)
            {
                char[] dot = { '.' };
                // For example, entries A.B and A.C give root, then A, then B and C, with A created
                // once. An empty entry yields one child with an empty name.
                string[] items = s.Split(dot);
                TIParent = rootNode;

                for (int i = 0; i < items.Length; i++)
                {
                    string item = items[i];
                    TINode = GetChildNode(TIParent, item);
                    if (TINode == null)
                    {
                        TINode = new TreeItem(TIParent, item, "plant.bmp");
                        TIParent.Children.Add(TINode);
                    }
                    TIParent = TINode;
                }
            }
        }

        public string m_strSelected
        {
            get
            {
                return _strSelected;
            }
            // Unlike m_strPrompt, this setter raises no PropertyChanged, so a binding sees a new
            // value only when it reads the property again.
            set
            {
                _strSelected = value;
            }
        }

        public string m_strPrompt
        {
            get
            {
                return _strPrompt;
            }
            set
            {
                _strPrompt = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_strPrompt"));
            }
        }

        public int m_nHier
        {
            get
            {
                return _nHier;
            }
            set
            {
                _nHier = value;
            }
        }

        public ObservableCollection<TreeItem> AllNodes
        {
            get
            {
                return _allnodes;
            }
        }

        public bool m_Restore
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_Restore;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_Restore = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_Restore"));
            }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
