/*
 * Backs the wizard page where the user picks an import source node in a tree. Selection changes
 * decide whether Next and Finish are allowed, based on whether the node has children and on the
 * page object's m_nHier, and they store the accepted node in m_strSelected. OnShowing sets the
 * prompt and m_nHier from the wizard before calling OnShow. DoNext and DoFinish copy the restore
 * check box into m_Restore.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMDialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;

    /// <summary>
    /// Interaction logic for ImportFromPage.xaml
    /// </summary>
    public partial class ImportFromPage : WizardPage
    {
        public ImportFromPageM CppCode { get; set; }

        public ImportFromPage(ImportFromPageM page)
        {
            InitializeComponent();
            CanNext = true;
            CanFinish = true;
            CanPrev = true;
            CppCode = page;
            this.DataContext = this;
        }

        private void TreeViewSelectedItemChanged(object sender, RoutedEventArgs e)
        {
            var treeItem = (sender as TreeView).SelectedItem as TreeItem;
            // With no selection, or with the node whose name equals the file name, the whole file
            // is chosen as "root" and both buttons are enabled.
            if (treeItem == null || treeItem.Name == CppCode.GetEOWzd().pageFile.m_strFilename)
            {
                CanFinish = CanNext = true;
                CppCode.m_strSelected = "root";
                this.Container.CanFinish = this.Container.CanNext = true;
                return;
            }
            var iCount = treeItem.Children.Count;
            // && binds tighter than ||, so with m_nHier 1 only nodes with children are accepted
            // and with m_nHier 0 only leaves are.
            if (iCount > 0 && CppCode.m_nHier == 1 || iCount == 0 && CppCode.m_nHier == 0)
            {
                CanFinish = CanNext = true;
                this.Container.CanFinish = this.Container.CanNext = true;
                // Removes the last '.' and the four characters after it, so "Group.Item.abcd"
                // becomes "Group.Item". A Tag with fewer than four characters after its last '.',
                // or with no '.', makes Remove throw.
                CppCode.m_strSelected = treeItem.Tag.Remove(treeItem.Tag.LastIndexOf('.'), 5);
            }
            else
            {
                CanFinish = CanNext = false;
                this.Container.CanFinish = this.Container.CanNext = false;
            }

        }

        public override void OnShowing()
        {
            if ((Container as EOExportWzd).CppCode.m_nHier != 0)
            {
                CppCode.m_strPrompt = BelneLia.LanroVex.Localization.WpfMMDialogResources.EoVariableMsg3;
                // Any non-zero wizard m_nHier becomes 1, so the selection test sees only 0 or 1.
                CppCode.m_nHier = 1;
            }
            else
            {
                CppCode.m_strPrompt = BelneLia.LanroVex.Localization.WpfMMDialogResources.EoVariableMsg4;
                CppCode.m_nHier = 0;
            }
            CppCode.OnShow();
        }

        public override bool DoFinish()
        {
            // A null (indeterminate) check box counts as unchecked.
            if (cbRestore.IsChecked == true)
                CppCode.m_Restore = true;
            else
                CppCode.m_Restore = false;
            return CppCode.OnFinish();
        }

        public override bool DoNext()
        {
            if (cbRestore.IsChecked == true)
                CppCode.m_Restore = true;
            else
                CppCode.m_Restore = false;
            return true;
        }

    }
}
