using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.Dialogs
{
    /// <summary>
    /// Interaction logic for SyncStreamGroupAndTemplateDialog.xaml
    /// </summary>
    public partial class SyncStreamGroupAndTemplateDialog : Window
    {
        public SyncStreamGroupAndTemplateDialog()
        {
            InitializeComponent();
        }

        // Using a DependencyProperty as the backing store for chkSyncStreamGroupValue.  This enables animation, styling, binding, etc...
        public static DependencyProperty chkSyncStreamGroupValueProperty =
            DependencyProperty.Register("chkSyncStreamGroupValue", typeof(bool), typeof(SyncStreamGroupAndTemplateDialog),
                new FrameworkPropertyMetadata(false));

        public bool chkSyncStreamGroupValue
        {
            get { return (bool)GetValue(chkSyncStreamGroupValueProperty); }
            set { SetValue(chkSyncStreamGroupValueProperty, value); }
        }

        // Using a DependencyProperty as the backing store for chkSyncTemplateValue.  This enables animation, styling, binding, etc...
        public static DependencyProperty chkSyncTemplateValueProperty =
            DependencyProperty.Register("chkSyncTemplateValue", typeof(bool), typeof(SyncStreamGroupAndTemplateDialog),
                new FrameworkPropertyMetadata(false));

        public bool chkSyncTemplateValue
        {
            get { return (bool)GetValue(chkSyncTemplateValueProperty); }
            set { SetValue(chkSyncTemplateValueProperty, value); }
        }

        /// <summary>
        /// Yes and No only set DialogResult. The check values keep whatever the user left, even
        /// after No.
        /// </summary>
        private void buttonYes_Click(object sender, RoutedEventArgs e)
        {
            // WPF allows DialogResult only on a window opened with ShowDialog; otherwise it throws
            // InvalidOperationException.
            DialogResult = true;
            this.Close();
        }

        private void buttonNo_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }
    }
}
