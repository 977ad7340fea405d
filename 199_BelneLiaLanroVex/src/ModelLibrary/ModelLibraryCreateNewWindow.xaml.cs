using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using Win32OpenFile = Microsoft.Win32.OpenFileDialog;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for ModelLibraryCreateNewWindow.xaml
    /// </summary>
    public partial class ModelLibraryCreateNewWindow : Window
    {
        /// <summary>
        /// Trimmed, so every check and caller sees the name without surrounding spaces.
        /// </summary>
        public string DisplayName { get { return theLibraryName.Text.Trim(); } }
        /// <summary>
        /// Built on each read. A UNC path, or text with both a directory separator and a colon, is kept as typed;
        /// anything else is put under the current directory, e.g. sub\lib.apm with current
        /// directory C:\Work becomes C:\Work\sub\lib.apm.
        /// </summary>
        public string FilePath
        {
            get
            {
                // General pre-processing like below is fine, not sure if definately needs to be here
                string path = theFilePath.Text.Trim();
                if (string.IsNullOrWhiteSpace(path))
                    return path; // isValid check will produce error

                // Allow full paths to already-build apm files to be specified, without first add the boilerplate stuff
                if ((path.Contains(Path.DirectorySeparatorChar) && path.Contains(":")) || path.StartsWith(@"\\"))
                    return path;

                return string.Format("{0}{1}{2}", Directory.GetCurrentDirectory(), Path.DirectorySeparatorChar, path);
            }
        }
        public string DefaultBrowserDirectory { get; set; }
        public ModelLibraryCreateNewWindow()
        {
            InitializeComponent();
            // Focus is set on Loaded rather than here, once the window is shown.
            this.Loaded += ModelLibraryCreateNewWindow_Loaded;
        }

        /// <summary>
        /// Sets the focus on first control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ModelLibraryCreateNewWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.theLibraryName.Focus();
        }

        /// <summary>
        /// If the model library name was changed, re-do the error check on my way out
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void theLibraryName_TextChanged(object sender, TextChangedEventArgs e)
        {
            // OK stays enabled only while both fields are non-blank; the two TextChanged handlers
            // apply the same rule.
            this.buttonOK.IsEnabled = !string.IsNullOrWhiteSpace(DisplayName)
                                      && !string.IsNullOrWhiteSpace(FilePath);
        }

        /// <summary>
        /// If the model library path was changed, re-do the error check on my way out
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void theFilePath_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.buttonOK.IsEnabled = !string.IsNullOrWhiteSpace(DisplayName)
                                      && !string.IsNullOrWhiteSpace(FilePath);
        }

        /// <summary>
        /// If browse button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBrowse_Click(object sender, RoutedEventArgs e)
        {
            // CheckFileExists is off so a new file name can be chosen. The typed path is used as
            // the start folder only when it is an existing directory.
            SaveFileDialog dlg = new SaveFileDialog
                         {
                             Filter =
                                 ModelLibraryResources.ModelLibraryFileFilter + " (*.apm)|*.apm|" +
                                 TormedorResources.FileType_All_Files + " (*.*)|*.*",
                             CheckFileExists = false,
                             CheckPathExists = true,
                             FileName = this.theLibraryName.Text,
                             Title = ModelLibraryResources.BrowseWindowTitle,
                             InitialDirectory = Directory.Exists(theFilePath.Text) ? theFilePath.Text : this.DefaultBrowserDirectory,
                             RestoreDirectory = true
                         };
            // Setting the text raises TextChanged, which re-evaluates the OK button.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) this.theFilePath.Text = dlg.FileName;
        }

        /// <summary>
        /// Clicked OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in this order and stop at the first failure, leaving the window open for
            // correction.
            if(string.IsNullOrWhiteSpace(DisplayName) || string.IsNullOrWhiteSpace(FilePath))
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowInputIncompleted);
                return;
            }
            if (ModelLibraryHelper.IsDisplayNameReserved(DisplayName))
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowNameReserved);
                return;
            }
            if (ModelLibraryHelper.IsDisplayNameUsed(DisplayName))
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowNameUsed);
                return;
            }

            // More general test of name
            if(FilePath.ToCharArray().Intersect(Path.GetInvalidPathChars()).Count() > 0)
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowFilePathInvalid);
                return;
            }
            // More paranoid tests of derived file and path names
            var filename = Path.GetFileName(FilePath);
            // A path ending in a separator has an empty file name and is refused here.
            if (string.IsNullOrWhiteSpace(filename) || filename.ToCharArray().Intersect(Path.GetInvalidFileNameChars()).Count() > 0)
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowFilePathInvalid);
                return;
            }

            var dirname = Path.GetDirectoryName(FilePath);
            if (string.IsNullOrWhiteSpace(dirname) || dirname.ToCharArray().Intersect(Path.GetInvalidPathChars()).Count() > 0)
            {
                MMMessageBox.Show(ModelLibraryResources.CreateNewWindowFilePathInvalid);
                return;
            }

            this.DialogResult = true;  // so closing the window will not be treated as a cancellation
            this.Close();
        }

        /// <summary>
        /// Clicked Cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is left unset, so ShowDialog returns false to the caller.
            this.Close();
        }
    }
}
