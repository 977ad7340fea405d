/*
 * Runs a modal confirmation dialog for deleting items and returns the user's choice. The static
 * Show creates the window, sets the message and an optional owner, and picks one of two button
 * sets. It then blocks on ShowDialog. Each button handler stores its own result and closes the
 * window, and Show returns that stored value. MessageText raises PropertyChanged so the bound
 * message text in the XAML updates when it is assigned.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class DeleteItemsDialog : Window, INotifyPropertyChanged
    {
        string _messageText;
        /// <summary>
        /// If the window is closed without any button, for example from the title bar, this keeps
        /// the enum's default value, which is what Show then returns.
        /// </summary>
        DeleteItemsResult _messageResult;
        public DeleteItemsDialog()
        {
            InitializeComponent();
        }

        public string MessageText
        {
            get { return _messageText; }
            set
            {
                _messageText = value;
                NotifyPropertyChanged("MessageText");
            }
        }

        /// <summary>
        /// Read-only from outside; only the click handlers below assign it.
        /// </summary>
        public DeleteItemsResult MessageResult
        {
            get { return _messageResult; }
        }

        /// <summary>
        /// true shows Yes, Yes to All, No and No to All and hides Ok; false shows only Ok. The
        /// Cancel button is not touched here, so its visibility comes from the XAML.
        /// </summary>
        public void UpdateButtonVisibilities(bool deleteMultipleItems)
        {
            if (deleteMultipleItems)
            {
                btnYes.Visibility = Visibility.Visible;
                btnYesAll.Visibility = Visibility.Visible;
                btnNo.Visibility = Visibility.Visible;
                btnNoAll.Visibility = Visibility.Visible;
                btnOk.Visibility = Visibility.Collapsed;
            }
            else
            {
                btnYes.Visibility = Visibility.Collapsed;
                btnYesAll.Visibility = Visibility.Collapsed;
                btnNo.Visibility = Visibility.Collapsed;
                btnNoAll.Visibility = Visibility.Collapsed;
                btnOk.Visibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// The new modifier hides Window.Show with a static factory. For example, Show(this,
        /// "Delete 3 items?", true) shows the four-choice layout and returns YestoAll if that
        /// button is clicked.
        /// </summary>
        new public static DeleteItemsResult Show(Window owner, string message, bool deleteMultipleItems)
        {
            DeleteItemsDialog di = new DeleteItemsDialog();
            di.MessageText = message;
            // A null owner leaves Owner unset instead of assigning null.
            if (owner != null)
                di.Owner = owner;
            di.UpdateButtonVisibilities(deleteMultipleItems);
            // ShowDialog blocks until a handler calls Close, so MessageResult is read only after
            // the choice is recorded.
            di.ShowDialog();
            return di.MessageResult;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propname)
        {
            // The null check avoids invoking the event when no binding has subscribed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }
        #endregion //INotifyPropertyChanged Members

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // The result must be stored before Close, because Show reads it as soon as ShowDialog
            // returns.
            _messageResult = DeleteItemsResult.Yes;
            this.Close();
        }

        private void btnYesAll_Click(object sender, RoutedEventArgs e)
        {
            _messageResult = DeleteItemsResult.YestoAll;
            this.Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            _messageResult = DeleteItemsResult.No;
            this.Close();
        }

        private void btnNoAll_Click(object sender, RoutedEventArgs e)
        {
            _messageResult = DeleteItemsResult.NotoAll;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _messageResult = DeleteItemsResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            _messageResult = DeleteItemsResult.Ok;
            this.Close();
        }
    }
}
