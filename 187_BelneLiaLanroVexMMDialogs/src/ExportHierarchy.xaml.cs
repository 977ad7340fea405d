/*
 * Asks the user for a backup file path, either typed into TxtFileLocation or picked through a
 * Windows Forms save dialog. The Next button stays enabled only while the trimmed path is
 * non-blank. Next stores the trimmed path in FileName, sets Result to 2 and closes with
 * DialogResult true. Cancel sets Result to 3 and closes with DialogResult false. If the window is
 * closed any other way, Result stays 0 and FileName stays empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using System.Windows.Forms;
using System.IO;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ExportHierarchy.xaml
    /// </summary>
    public partial class ExportHierarchy : Window
    {
        /// <summary>
        /// Outcome code read by the caller: 0 until a button is pressed, 2 for Next, 3 for Cancel.
        /// </summary>
        private int m_iResult = 0;

        private string m_strFileName = "";
        private string m_strFileExtension = "";
        private string m_strFileFullPath = "";

        public ExportHierarchy()
        {
            m_strFileExtension = "";
            m_strFileName = "";
            InitializeComponent();
            this.Loaded += ExportHierarchy_Loaded;
        }

        private void ExportHierarchy_Loaded(object sender, RoutedEventArgs e)
        {
            // TextChanged does not run for the starting text, so the Next button's state is set
            // once here when the window loads.
            if ((string.IsNullOrEmpty(this.TxtFileLocation.Text)) ||
                (string.IsNullOrEmpty(this.TxtFileLocation.Text.Trim())))
            {
                this.BtnNext.IsEnabled = false;
            }
        }

        public int Result
        {
            get { return m_iResult; }
            private set { m_iResult = value; }
        }

        public string FileName
        {
            get { return m_strFileFullPath; }
            private set { m_strFileFullPath = value; }
        }

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            System.IO.Directory.Exists(this.TxtFileLocation.Text.Trim());
            // Surrounding spaces are removed, so " C:\x.bkp " is stored as "C:\x.bkp".
            m_strFileFullPath = this.TxtFileLocation.Text.Trim();
            Result = 2;
            this.DialogResult = true;
            this.Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Result = 3;
            this.DialogResult = false;
            this.Close();
        }

        private void BtnBrowser_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog SaveFileDialogAs = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialogAs.AddExtension = true;
            SaveFileDialogAs.Filter = "LanroVex Backup Files (*.bkp)|*.bkp";
            SaveFileDialogAs.Title = WpfMMDialogResources.Export;

            SaveFileDialogAs.InitialDirectory = Directory.GetCurrentDirectory();
            SaveFileDialogAs.CheckPathExists = true;
            SaveFileDialogAs.RestoreDirectory = true;

            if (SaveFileDialogAs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string temp;
                // The name is upper-cased only for the extension check, and the original casing is
                // written back to the box.
                temp = SaveFileDialogAs.FileName.ToUpper();

                if (!string.IsNullOrEmpty(temp))
                {

                    // The check matches ".BKP" anywhere in the name. "Data.BKP" is kept unchanged,
                    // and "Data" becomes "Data.bkp".
                    if (temp.LastIndexOf(".BKP") != -1)
                    {
                        TxtFileLocation.Text = SaveFileDialogAs.FileName;
                    }
                    else
                    {
                        TxtFileLocation.Text = SaveFileDialogAs.FileName + ".bkp";
                    }
                    m_strFileExtension = ".bkp";
                }
            }
        }

        private void TxtFileLocation_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A path made only of spaces counts as empty, so "   " disables Next.
            if (TxtFileLocation.Text.Trim() != "")
            {
                BtnNext.IsEnabled = true;
            }
            else
            {
                BtnNext.IsEnabled = false;
            }

        }
    }
}
