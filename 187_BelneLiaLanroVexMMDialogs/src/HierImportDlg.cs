/*
 * Shows a dialog with Continue, Abort and two check boxes. Each check box handler copies its box's
 * state into a bool field. Callers read those fields through BoolClear and BoolGlobalReplace after
 * the dialog closes. Continue sets DialogResult to true and Abort sets it to false, and each then
 * calls Close.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for HierImportDlg.xaml
    /// </summary>
    public partial class HierImportDlg : MMDialog
    {
        /// <summary>
        /// Written by ChkClear_OnChecked and by the BoolClear setter; the setter changes only this
        /// field, not the check box.
        /// </summary>
        private bool m_bClear;
        private bool m_bGlobalReplace;
        
        public HierImportDlg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// local help file
        /// </summary>
        public string HelpFile
        {
            get { return "userguide1.chm"; }
        }

        public bool BoolClear
        {
            get { return m_bClear; }
            set { m_bClear = value; }
        }

        public bool BoolGlobalReplace
        {
            get { return m_bGlobalReplace; }
            set { m_bGlobalReplace = value; }
        }
        #region
        /* Message handle */
        protected void OnButtonClickBtnContinue(object sender, RoutedEventArgs args)
        {
            DialogResult = true;
            Close();
        }

        protected void OnButtonClickBtnAbort(object sender, RoutedEventArgs args)
        {
            DialogResult = false;
            Close();
        }

        protected void OnButtonClickBtnHelp(object sender, RoutedEventArgs args)
        {

        }

        /// <summary>
        /// IsChecked is a nullable bool, so an indeterminate (null) state counts as false, the same
        /// as unchecked.
        /// </summary>
        protected void ChkClear_OnChecked(object sender, RoutedEventArgs args)
        {
            if (((sender as CheckBox).IsChecked == true))
                m_bClear = true;
            else
                m_bClear = false;
        }

        protected void ChkGlobalReplace_OnChecked(object sender, RoutedEventArgs args)
        {
            if (((sender as CheckBox).IsChecked == true))
                m_bGlobalReplace = true;
            else
                m_bGlobalReplace = false;
        }

        #endregion
    }
}
