/*
 * Lets the user choose a folder path and saves it as an application setting. The path given to the
 * constructor fills the text box, and the text box is the only state the handlers share: the
 * browse and default buttons overwrite it, and OK reads it. OK first makes sure the folder exists,
 * offering to create it if it does not. The setting is saved and the window closed only when the
 * folder exists or was created; Cancel closes without saving.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Threading;

using BelneLia.Exchange.Resource;
using BelneLia.Exchange.MarketplaceControlWpf;

using BelneLia.Exchange.Downloader;

using System.Windows.Forms;

using Microsoft.Practices.Unity;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// Interaction logic for MyTestHistorySettingsDlg.xaml
    /// </summary>
    public partial class MyTestHistorySettingsDlg : System.Windows.Window
    {
        /// <summary>
        /// Used only to fill the text box. Later edits live only in pathTextBox.
        /// </summary>
        private string _FolderPath;


        public MyTestHistorySettingsDlg(string folderPath)
        {
            // Must run before LoadUIText, which writes to controls created from the XAML.
            InitializeComponent();

            _FolderPath = folderPath;
            LoadUIText();
        }

        /// <summary>
        /// Calling this again also resets the text box to the constructor's path, discarding any
        /// edit.
        /// </summary>
        public void LoadUIText()
        {
            this.Title                  = ResourceLoader.LoadString("TestSettingsDialogTitle");

            pathTextBox.Text = _FolderPath;

            defaultButton.Content       = ResourceLoader.LoadString("DefaultPath");
            OkButton.Content            = ResourceLoader.LoadString("OK");
            CancelButton.Content        = ResourceLoader.LoadString("Cancel");

            speedGroupBox.Header        = ResourceLoader.LoadString("TestFolderPath");
            btnOpenFolder.ToolTip = ResourceLoader.LoadString("SelectTestFolder");
        }

        private void btnOpenTestFolder_Click(object sender, RoutedEventArgs e)
        {
            // This is the Windows Forms folder picker, so its result is compared with the Windows
            // Forms DialogResult, not the WPF one.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = ResourceLoader.LoadString("SelectTestPath") + ":";
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // A cancelled browse leaves the current text unchanged.
                pathTextBox.Text = dlg.SelectedPath;
            }
        }

        private void defaultButton_Click(object sender, RoutedEventArgs e)
        {
            // For example, if FolderPath is C:\Data, this gives C:\Data\Test on Windows. The
            // folder's existence is checked only when OK is pressed.
            pathTextBox.Text = DownloadLocalHelper.FolderPath + Path.DirectorySeparatorChar + "Test";
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // Stays true unless the user declines creating the folder or creating it fails.
            bool toBeOpen = true;
            
            //prompt to create the new path
            if (!Directory.Exists(pathTextBox.Text))
            {
                MessageBoxImage icon = MessageBoxImage.Question;
                MessageBoxResult defaultOption = MessageBoxResult.OK;
                string msg = string.Format("Folder {0} does not exist.  Do you want to create it?", pathTextBox.Text);
                // OK is the default button, so pressing Enter agrees to create the folder.
                if (System.Windows.MessageBox.Show(msg, "Confirmation", System.Windows.MessageBoxButton.OKCancel, icon, defaultOption) == System.Windows.MessageBoxResult.OK)
                {
                    //create the directory
                    try
                    {
                        Directory.CreateDirectory(pathTextBox.Text);
                    }
                    catch (System.Exception ex)
                    {
                        // A path that cannot be created keeps the dialog open so it can be corrected.
                        System.Windows.MessageBox.Show(ex.Message, "Error", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                        toBeOpen = false;
                    }
                }
                else
                {
                    // Declining keeps the dialog open and saves nothing.
                    toBeOpen = false;
                }
            }

            if (toBeOpen)
            {
                Settings_Save();

                this.Close();
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without calling Settings_Save, so any edit is discarded.
            this.Close();
        }

        private void Settings_Save()
        {
            // Stores the text exactly as typed. Save persists it, so the value outlasts this run.
            Properties.Settings.Default.TestFloderPath = pathTextBox.Text;
            Properties.Settings.Default.Save();
        }
    }
}
