/*
 * Edits a single name held in NewName, which raises PropertyChanged only when the value actually
 * changes. It derives from Window, not MMDialog, so it always shows and has no suppressed path. It
 * sets DataContext to itself on Loaded, so XAML bindings to NewName resolve from then on. OK and
 * Cancel only set DialogResult, which closes a window shown with ShowDialog.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// IDBoxDlg2.xaml 的交互逻辑
    /// </summary>
    public partial class IDBoxDlg2 : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty string, so the constructor raises a change notification for any
        /// non-empty curname.
        /// </summary>
        private string _strNewName = "";
        public IDBoxDlg2(string curname)
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(IDBoxDlg2_Loaded);
            // Set before DataContext is assigned; bound controls pick the value up once the Loaded
            // handler runs.
            NewName = curname;
        }

        private void IDBoxDlg2_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this;
        }

        public string NewName
        {
            get { return _strNewName; }
            set
            {
                if (_strNewName != value)
                {
                    _strNewName = value;
                    OnPropertyChanged("NewName");
                }
            }
        }
        /// <summary>
        /// local help file
        /// </summary>
        public string HelpFile
        {
            get { return "apeoref.chm"; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged (string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window when it was opened with ShowDialog.
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
