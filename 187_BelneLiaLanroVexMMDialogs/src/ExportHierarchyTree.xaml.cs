/*
 * A WPF dialog that lets the user pick records to export from a checkbox tree. On its first Loaded
 * event it binds the window to itself and builds root view models from the record nodes that
 * RecordTreeHelper produces for the stored model handle and type. Finish collects the checked
 * leaves, calls HYDelAllItems, marks each record with MarkRecord, then closes with Result 2; Back
 * and Cancel close with Results 1 and 3.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Windows.Interop;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ExportHierarchyTree.xaml
    /// </summary>
    public partial class ExportHierarchyTree : Window
    {
        /// <summary>
        /// The caller reads this after the dialog closes: 1 for Back, 2 for Finish, 3 for Cancel.
        /// It stays 0 if the window is closed any other way.
        /// </summary>
        public int Result
        { get{return m_iResult;} private set{m_iResult=value;} }
        public string HelpFile
        { get { return "userguide1.chm"; } }
        public string HelpId
        { get { return _strHelpID; } }
        public string WindowTitle
        { get { return _windTitle; } }

        public IEnumerable<ExportHierarchyTreeViewModel> RootNodes
        {
            get { return (IEnumerable<ExportHierarchyTreeViewModel>)GetValue(RootNodesProperty); }
            set { SetValue(RootNodesProperty, value); }
        }

        /// <summary>
        /// This is a dependency property, so assigning a new list in RefreshRootNodes updates
        /// whatever is bound to it.
        /// </summary>
        public static readonly DependencyProperty RootNodesProperty = DependencyProperty.Register("RootNodes", typeof(IEnumerable<ExportHierarchyTreeViewModel>), typeof(ExportHierarchyTree));
        private IntPtr m_ptrModel = IntPtr.Zero;

        private int m_iResult = 0;
        private string _strHelpID;
        private string _windTitle;
        private int m_nType;
        /// <summary>
        /// Loaded can fire more than once for a window, so this flag keeps the setup to the first
        /// time.
        /// </summary>
        private bool bHasLoad;

        /// <summary>
        /// Only the handle and type are stored here; the tree is built later, on Loaded.
        /// </summary>
        public ExportHierarchyTree(string strTitle, IntPtr ptr,int nType=0, bool bCheckAll=false)
        {
            InitializeComponent();
            this.Loaded += ExportHierarchyTree_Loaded;
            m_nType = nType;
            m_ptrModel = ptr;
            _windTitle = FlowsheetResources.PFS_SELECT_ADDITIONAL_RECORDS_TO_EXPORT;
            _strHelpID =  "1328";
        }

        private void ExportHierarchyTree_Loaded(object sender, RoutedEventArgs e)
        {
            if (bHasLoad)
                return;

            // Bindings resolve against this window's own properties, such as RootNodes,
            // WindowTitle and HelpId.
            this.DataContext = this;

            RefreshRootNodes();
            bHasLoad = true;
        }

        /// <summary>
        /// The tree is built only when RootNodes is still null, so it is built once. A failed
        /// helper gives an empty root list.
        /// </summary>
        private void RefreshRootNodes()
        {
            if (RootNodes == null)
            {
                List<ExportHierarchyTreeViewModel> models = new List<ExportHierarchyTreeViewModel>();
                // PrepareRecordNodes returns null when InitializeMMRecTree fails, and that null
                // is treated as having no roots.
                foreach (var rootNode in PrepareRecordNodes() ?? new List<RecordNode>())
                {
                   ExportHierarchyTreeViewModel model1 = new ExportHierarchyTreeViewModel(rootNode, null);
                    // A root without a name gets the resource label for both Name and DisplayName.
                    if (string.IsNullOrEmpty(model1.Name))
                        model1.DisplayName=model1.Name = WpfMMDialogResources.ExportHierarchyTreeRoot;

                    models.Add(model1);
                }
                RootNodes = models;
            }
        }

        /// <summary>
        /// Each call creates a new helper, and nodes are built only after initialization succeeds.
        /// </summary>
        private IList<RecordNode> PrepareRecordNodes()
        {
            RecordTreeHelper helper = new RecordTreeHelper();
            if(helper.InitializeMMRecTree(m_ptrModel,m_nType))
                return helper.BuildRecordTreeNodes();
            return null;
        }

        /// <summary>
        /// This is a lazy, depth-first walk in tree order, and it starts only when the caller
        /// enumerates it.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes()
        {
            if (RootNodes != null)
            {
                foreach (ExportHierarchyTreeViewModel root in RootNodes)
                {
                    foreach (RecordNode node in GetMarkedRecordNodes(root))
                        yield return node;
                }
            }
        }

        /// <summary>
        /// Only leaves are yielded, because a parent's state is derived from its children. A null
        /// (indeterminate) leaf is skipped, and so is a disabled leaf, because IsChecked reports
        /// false for it. For example, a root with leaf A checked and leaf B unchecked yields only
        /// A.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes(ExportHierarchyTreeViewModel wizardNode)
        {
            if (wizardNode.IsLeafNode)
            {
                if (wizardNode.IsChecked.HasValue)
                {
                    if (wizardNode.IsChecked.Value)
                        yield return wizardNode.Reference;
                }
            }
            else
            {
                foreach (ExportHierarchyTreeViewModel child in wizardNode.Children)
                {
                    foreach (RecordNode node in GetMarkedRecordNodes(child))
                        yield return node;
                }
            }
        }

        private void BtnFinish_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is walked yet; the tree is enumerated inside the foreach, after
            // HYDelAllItems has run.
            IEnumerable<RecordNode> markedNodes = this.GetMarkedRecordNodes();

            RecordTreeHelper helper = new RecordTreeHelper();
            int nItems=0;
            helper.HYDelAllItems();
            foreach (RecordNode pNode in markedNodes)
            {
                // nItems only counts the marked records.
                nItems++;
                
                helper.MarkRecord(pNode);

                
            }
            Result = 2;
            // Setting DialogResult closes a window that was shown with ShowDialog.
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = 3;
            this.DialogResult = false;
        }

        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            // This writes the backing field directly, which has the same effect as setting Result
            // to 1.
            m_iResult = 1;
            this.DialogResult = false;
        }
    }
}
