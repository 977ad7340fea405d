/*
 * A file-path field made of a text box and a browse button. The button opens an open dialog when
 * DlgType is 1, or a save dialog without an overwrite prompt when it is 0. The dialog uses Filter,
 * and an accepted path is written into the text box. Every text change, whether typed or picked,
 * raises FileNameChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for FileInputBox.xaml
    /// </summary>
    public partial class FileInputBox : UserControl
    {
        /// <summary>
        /// String representing the selected filename
        /// </summary>
        public string FileName { get { return this.theTextBox.Text; } set { this.theTextBox.Text = value; } }
        /// <summary>
        /// The non-localized filter string (e.g. "CSV Files(*.csv)|*.csv|All Files (*.*)|*.*")
        /// </summary>
        public string Filter
        { get { return (string)GetValue(FilterProperty); } set { SetValue(FilterProperty, value); } }

        /// <summary>
        /// 1 selects an open dialog and 0 a save dialog; any other value makes the button do
        /// nothing. Unset, the value is 0, so the save dialog is used.
        /// </summary>
        public int DlgType
        {
            get { return (int)GetValue(FileOpenDlgType); }
            set { SetValue(FileOpenDlgType, value); }
        }

        public FileInputBox()
        {
            InitializeComponent();
            this.theTextBox.TextChanged += OnTextChanged;
        }

        void theButton_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box 
            FileDialog fileDialog = null;
            if(this.DlgType==1)
            {
                fileDialog = new OpenFileDialog();
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                fileDialog.RestoreDirectory = true;
            }
            if(this.DlgType==0)
            {
                fileDialog = new SaveFileDialog();
                fileDialog.RestoreDirectory = true;
                ((fileDialog as SaveFileDialog)as SaveFileDialog).OverwritePrompt = false;
            }
            if(fileDialog!=null)
            {
                fileDialog.Filter = this.Filter;

                // ShowDialog returns bool?, and only true means the user accepted. On cancel
                // FileName is left unchanged.
                if (fileDialog.ShowDialog() == true)
                {
                    // The assignment goes through the text box, so OnTextChanged runs and raises
                    // FileNameChanged.
                    this.FileName = fileDialog.FileName;
                }
            }

        }

        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(string), typeof(FileInputBox), new PropertyMetadata(null));

        /// <summary>
        /// No default is given for this int property, so it takes the type's default.
        /// </summary>
        public static readonly DependencyProperty FileOpenDlgType =
            DependencyProperty.Register("DlgType", typeof(int), typeof(FileInputBox), new PropertyMetadata());

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Marking the routed TextChanged as handled stops it from reaching ancestor handlers
            // that ignore handled events.
            e.Handled = true;

            // The null check covers the case where there are no subscribers.
            if (FileNameChanged != null)
                FileNameChanged(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> FileNameChanged;
    }
}
