/*
 * Backs a dialog whose view model takes a model pointer plus model and block names. The view model
 * is built in the constructor when those are given, or in the Loaded handler otherwise. After
 * loading, the three block combo boxes are forced to upper-case typing. Lost-focus handlers then
 * check each entry as the user leaves a field: stream and calculator names are passed to the view
 * model's uniqueness checks. The block, flash-block and move-to combo values must differ from one
 * another, and a conflict is reported in an error box captioned with the product name. Every check
 * except the calculator-name checks is skipped while the view model's m_bReOpen flag is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;
using Infragistics.Windows;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ColumnHXIntegrationDlg.xaml
    /// </summary>
    public partial class ColumnHXIntegrationDlg : MMDialog
    {
        /// <summary>
        /// Reads the flag from the view model held in DataContext, so with the parameterless
        /// constructor it only has a source once the Loaded handler has assigned that view model.
        /// </summary>
        public bool Initialized
        {
            get { return ((ColumnHXIntegrationDlgViewModel)this.DataContext).Initialized; }
        }
        /// <summary>
        /// Fetched once per dialog instance and used only as the caption of the conflict message
        /// boxes.
        /// </summary>
        private String productName = MMVersionHelper.MVGetI18nProductNameM();

        /// <summary>
        /// Leaves DataContext unset here; the view model is created in the Loaded handler instead.
        /// </summary>
        public ColumnHXIntegrationDlg()
        {
            InitializeComponent();
            Loaded += ColumnHXIntegrationDlg_Loaded;
        }
        /// <summary>
        /// Builds the view model before Loaded, so bindings and the Initialized property see it
        /// from the start.
        /// </summary>
        public ColumnHXIntegrationDlg(IntPtr ptrIaModel, string szModelName, string szBlockName)
        {
            InitializeComponent();
            this.DataContext = new ColumnHXIntegrationDlgViewModel(this, ptrIaModel, szModelName, szBlockName);
            Loaded += ColumnHXIntegrationDlg_Loaded2;
        }

        /// <summary>
        /// Upper-casing is done on Loaded because each combo's editable text box belongs to its
        /// template and is found through it. The new view model replaces whatever DataContext was
        /// present.
        /// </summary>
        void ColumnHXIntegrationDlg_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = new ColumnHXIntegrationDlgViewModel();
            SetComboBoxTextToUpperCase(this.CmbBlockID);
            SetComboBoxTextToUpperCase(this.CmbFlashBlockID);
            SetComboBoxTextToUpperCase(this.CmbMoveToHierarchy);
        }

        /// <summary>
        /// Same upper-casing as the other Loaded handler, keeping the view model made by the
        /// constructor.
        /// </summary>
        void ColumnHXIntegrationDlg_Loaded2(object sender, RoutedEventArgs e)
        {
            SetComboBoxTextToUpperCase(this.CmbBlockID);
            SetComboBoxTextToUpperCase(this.CmbFlashBlockID);
            SetComboBoxTextToUpperCase(this.CmbMoveToHierarchy);
        }
        /// <summary>
        /// Stream-name uniqueness is checked only when m_bReOpen is false.
        /// </summary>
        private void textBox2_LostFocus(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            if (vmModel.m_bReOpen) return;
            vmModel.CheckUniqueStreamName();
            return;
        }

        /// <summary>
        /// Unlike the combo handlers, these two calculator-name checks run even when m_bReOpen is
        /// set.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            vmModel.CheckUniqueClaculatorName(vmModel.FirstblockID);
            return;
        }

        private void TextBox_LostFocus_1(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            vmModel.CheckUniqueClaculatorName(vmModel.SecondblockID);
            return;
        }

        /// <summary>
        /// Runs only for a non-empty block ID. The flash-block clash is tested first, then the
        /// move-to clash, and the uniqueness check runs only if neither fires. For example, BlockID
        /// "B1" with FlashBlockID "B1" shows ColumnHXTipErrMsg9 and returns without checking
        /// uniqueness.
        /// </summary>
        private void ComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            if (vmModel.m_bReOpen || string.IsNullOrEmpty(vmModel.BlockID)) return;
            if (!string.IsNullOrEmpty(vmModel.BlockID) && !string.IsNullOrEmpty(vmModel.FlashBlockID) && vmModel.BlockID == vmModel.FlashBlockID)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg9, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }

            if (!string.IsNullOrEmpty(vmModel.BlockID) && !string.IsNullOrEmpty(vmModel.MoveToBlock) && vmModel.BlockID == vmModel.MoveToBlock)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg10, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }

            vmModel.CheckUniqueBlockName(vmModel.BlockID);
            return;
        }

        /// <summary>
        /// Tests the flash block against the block ID (message 9) and then against the move-to
        /// block (message 12); no uniqueness check follows.
        /// </summary>
        private void ComboBox_LostFocus_1(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            if (vmModel.m_bReOpen || string.IsNullOrEmpty(vmModel.FlashBlockID)) return;
            if (!string.IsNullOrEmpty(vmModel.BlockID) && !string.IsNullOrEmpty(vmModel.FlashBlockID) && vmModel.BlockID == vmModel.FlashBlockID)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg9, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }

            if (!string.IsNullOrEmpty(vmModel.FlashBlockID) && !string.IsNullOrEmpty(vmModel.MoveToBlock) && vmModel.FlashBlockID == vmModel.MoveToBlock)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg12, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }
            return;
        }

        /// <summary>
        /// Tests the move-to block against the block ID (message 10) and the flash block (message
        /// 12), in that order.
        /// </summary>
        private void ComboBox_LostFocus_2(object sender, RoutedEventArgs e)
        {
            ColumnHXIntegrationDlgViewModel vmModel = this.DataContext as ColumnHXIntegrationDlgViewModel;
            if (vmModel.m_bReOpen || string.IsNullOrEmpty(vmModel.MoveToBlock)) return;
            if (!string.IsNullOrEmpty(vmModel.BlockID) && !string.IsNullOrEmpty(vmModel.MoveToBlock) && vmModel.BlockID == vmModel.MoveToBlock)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg10, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }

            if (!string.IsNullOrEmpty(vmModel.FlashBlockID) && !string.IsNullOrEmpty(vmModel.MoveToBlock) && vmModel.FlashBlockID == vmModel.MoveToBlock)
            {
                MMMessageBox.Show(WpfMMDialogResources.ColumnHXTipErrMsg12, productName, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                return;
            }
            return;
        }

        /// <summary>
        /// Looks up the combo's template part by name. When none is found, for example on a
        /// non-editable combo, nothing changes. Upper casing converts characters as they are typed.
        /// </summary>
        private void SetComboBoxTextToUpperCase(ComboBox cmbCtrl)
        {
            TextBox cmbEditableTextBox = Utilities.GetDescendantFromName(cmbCtrl, "PART_EditableTextBox") as TextBox;
            if (cmbEditableTextBox != null)
            {
                cmbEditableTextBox.CharacterCasing = CharacterCasing.Upper;
            }
            return;
        }
    }
}
