/*
 * Presents a tree of records from a native model as checkboxes and marks the chosen ones when OK
 * is pressed. On first load the window becomes its own DataContext and builds root view-model
 * nodes from a RecordTreeHelper initialised with the model pointer and type. OK walks the tree,
 * collects checked leaves, clears the helper's items and marks each collected record. Also defines
 * a converter that hides rows checked while their show-checked flag is false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for CopyMarkDlg.xaml
    /// </summary>
    public partial class CopyMarkDlg : Window
    {
        private String _strHelpID;
        private String _windTitle;

        public String HelpFile { get { return "gendbhlp.chm"; } }
        public String HelpId { get { return _strHelpID; } }
        public String WindowTitle { get { return _windTitle; } }

        public static readonly DependencyProperty RootNodesProperty =
        DependencyProperty.Register("RootNodes", typeof(IEnumerable<CopyMarkDlgViewModel>), typeof(CopyMarkDlg));

        public IEnumerable<CopyMarkDlgViewModel> RootNodes
        {
            get { return (IEnumerable<CopyMarkDlgViewModel>)GetValue(RootNodesProperty); }
            set { SetValue(RootNodesProperty, value); }
        }

        private IntPtr m_ptrModel = IntPtr.Zero;
        private int m_nType;
        private bool m_bCheckAll;

        /// <summary>
        /// The help ID is picked by comparing the title with two resource strings; any other title
        /// leaves it null.
        /// </summary>
        public CopyMarkDlg(String strTitle, IntPtr ptr, int nType = 0, bool bCheckAll = false)
        {
            InitializeComponent();
            m_bCheckAll = bCheckAll;
            Loaded += CopyMarkDlg_Loaded;

            if (strTitle == WpfMMDialogResources.CopyMarkTitle1)
            {
                _strHelpID = "2";
            }
            if(strTitle == WpfMMDialogResources.CopyMarkTitle2)
            {
                _strHelpID = "100";
            }
            m_nType = nType;
            m_ptrModel = ptr;
            _windTitle = strTitle;
            // Stored in the view model's static field before Loaded builds any nodes, because node
            // constructors read it to decide expansion.
            CopyMarkDlgViewModel.m_bCheckAll = m_bCheckAll;
        }

        private bool bHasLoad = false;
        /// <summary>
        /// The flag keeps the tree from being rebuilt if Loaded fires again, for example after
        /// re-parenting.
        /// </summary>
        private void CopyMarkDlg_Loaded(object sender, RoutedEventArgs e)
        {
            if (bHasLoad) return;
            DataContext = this;
            RefreshRootNodes();
            bHasLoad = true;
        }

        /// <summary>
        /// Builds nodes only when RootNodes is unset. A failed tree initialisation yields an empty
        /// list rather than null. Nameless roots take the localized "Plant" label. With check-all,
        /// each root is checked and expanded exactly when it is enabled, and setting IsChecked
        /// pushes the state to enabled children.
        /// </summary>
        private void RefreshRootNodes()
        {
            if (RootNodes == null)
            {
                List<CopyMarkDlgViewModel> nodes = new List<CopyMarkDlgViewModel>();
                foreach (var node in PrepareRecordNodes() ?? new List<RecordNode>())
                {
                    var vmNode = new CopyMarkDlgViewModel(node);
                    if(string.IsNullOrEmpty(vmNode.Name))
                    {
                        vmNode.DisplayName = vmNode.Name = WpfMMDialogResources.Plant;
                    }
                    if (m_bCheckAll)
                    {
                        vmNode.IsChecked = vmNode.IsEnabled;
                        vmNode.IsExpanded = vmNode.IsEnabled;
                    }
                    nodes.Add(vmNode);
                }
                RootNodes = nodes;
            }
        }

        /// <summary>
        /// Returns null when the helper cannot initialise the tree for this model and type.
        /// </summary>
        private IList<RecordNode> PrepareRecordNodes()
        {
            RecordTreeHelper hel = new RecordTreeHelper();
            if (hel.InitializeMMRecTree(m_ptrModel, m_nType))
            {
                return hel.BuildRecordTreeNodes();
            }
            return null;
        }

        /// <summary>
        /// Lazy: the tree is walked only when the result is enumerated, which happens inside
        /// button1_Click's loop.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes()
        {
            if (RootNodes != null)
            {
                foreach (var rootNode in RootNodes)
                {
                    // leaf node returns itself.
                    // parent node returns all its children.
                    foreach (var node in GetMarkedRecordNodes(rootNode))
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        /// Only leaves are returned, and only when IsChecked is exactly true; a parent's own state
        /// matters only through its leaves, and a disabled leaf always reports false.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes(CopyMarkDlgViewModel wizardNode)
        {
            // IsChecked true/false/<null - inteterminate>
            if (wizardNode.IsLeafNode)
            {
                if (wizardNode.IsChecked == true)
                {
                    yield return wizardNode.Reference;
                }
            }
            else
            {
                foreach (var childNode in wizardNode.Children)
                {
                    foreach (var node in GetMarkedRecordNodes(childNode))
                    {
                        yield return node;
                    }
                }
            }

        }
        /// <summary>
        /// The helper's items are cleared before marking, so the marked set holds only records
        /// checked in this dialog.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            var nodes = GetMarkedRecordNodes();

            RecordTreeHelper recordTreeHelper = new RecordTreeHelper();
            recordTreeHelper.HYDelAllItems();
            foreach (var node in nodes)
            {
                recordTreeHelper.MarkRecord(node);
            }

            this.DialogResult = true;
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }

    /// <summary>
    /// Expects two bools: an only-show-checked flag and a checked state. It returns Collapsed only
    /// for (false, true); for example (true, true) or (false, false) stay Visible, as do missing or
    /// non-bool inputs.
    /// </summary>
    public class RecordNodeIsEnabledToVisibilityConverter : System.Windows.Data.IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values != DependencyProperty.UnsetValue && values.Length == 2)
            {
                bool? onlyShowChecked = values[0] as bool?;
                bool? isChecked = values[1] as bool?;
                if (onlyShowChecked.HasValue && isChecked.HasValue)
                {
                    if (!onlyShowChecked.Value && isChecked.Value)
                    {
                        return Visibility.Collapsed;
                    }
                }
            }
            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
