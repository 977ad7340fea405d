/*
 * A modal WPF window for editing one ID string in a text box, with an optional length limit. The
 * OK button's enabled state follows IsOKEnable through property-change notifications. On OK the ID
 * is validated, and only valid input closes the window with DialogResult true.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;


namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// EditIDdlg.xaml的交互逻辑
    /// </summary>
    internal partial class EditIDdlg : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region ctor

        public EditIDdlg()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        public int IDMaxLength
        {
            get
            {
                return this.IDEditBox.MaxLength;
            }

            set
            {
                // Negative limits clamp to 0, which for a WPF TextBox means no length limit.
                var length = value;
                if (length < 0)
                {
                    length = 0;
                }
                this.IDEditBox.MaxLength = length;
            }
        }

        public string ID
        {
            get
            {
                return this.IDEditBox.Text;
            }
            set
            {
                this.IDEditBox.Text = value;
            }
        }

        /// <summary>
        /// Recomputed on each read; IDEditBox_TextChanged raises its change notice so bindings
        /// query it again.
        /// </summary>
        public bool IsOKEnable
        {
            get
            {
                return this.IDEditBox.Text.Length > 0;
            }
        }

        #endregion


        #region event handler

        private void IDEditBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs("IsOKEnable"));
            }
        }

        private void DlgBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the box, and any preset ID is selected so that typing replaces it.
            this.IDEditBox.Focus();
            if (this.IDEditBox.Text.Length > 0)
            {
                this.IDEditBox.SelectAll();
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            string message;
            // On failure with a message, the error box is shown and the window stays open for
            // another try; a null message leaves it open without any notice.
            if (IDHelper.ValidateID(this.ID, 0, false, out message))
            {
                this.DialogResult = true;
                this.Close();
            }
            else if (message != null)
            {
                MMMessageBox.Show(this, message, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK,
                    MMMessageBoxImage.Error, helpFile: "tormedor.chm");
            }
        }

        #endregion
    }
}
