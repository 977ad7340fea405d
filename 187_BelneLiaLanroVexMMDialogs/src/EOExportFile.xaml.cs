/*
 * Backs the file-selection page of the export/import wizard. It copies the chosen file name into
 * the wrapped page object and keeps this page's and the container's Next/Finish flags in step with
 * whether a name is set. DoNext and DoFinish share the same order: validate the path, append the
 * extension that matches m_nXFile, then use the wizard object's m_nImport and UpdateQuery result
 * to block or confirm. DoFinish then returns the page object's OnFinish result.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMDialogs
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Shapes;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using System.Windows.Controls;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;

    /// <summary>
    /// Interaction logic for EOExportFile.xaml
    /// </summary>
    public partial class EOExportFile : WizardPage
    {
        public EOExportFileM CppCode { get; set; }

        public EOExportFile(EOExportFileM page)
        {
            InitializeComponent();
            // Next and Finish stay off until FileNameChanged sees a non-empty name, and Prev is
            // off because EOExportWzd adds this page first.
            CanNext = false;
            CanFinish = false;
            CanPrev = false;
            CppCode = page;
            this.DataContext = this;
        }

        public void FileNameChanged(object sender, EventArgs e)
        {
            var control = sender as FileInputBox;
            // An empty name from the box does not clear the stored name, so an earlier name keeps
            // Next and Finish enabled.
            if (!string.IsNullOrEmpty(control.FileName))
                CppCode.m_strFilename = control.FileName;
            CanNext = CanFinish = !string.IsNullOrEmpty(CppCode.m_strFilename);
            // The container's flags are set along with the page's flags so that both agree.
            this.Container.CanFinish = this.Container.CanNext = !string.IsNullOrEmpty(CppCode.m_strFilename);
        }
        /// <summary>
        /// An example: with m_nXFile 0, "C:\out\data" becomes "C:\out\data.x", while
        /// "C:\out\data.X" is left alone because the test ignores case. Values of m_nXFile other
        /// than 0 or 1 leave the name untouched.
        /// </summary>
        private void AddFileExtension()
        {
            if ((CppCode.m_nXFile == 0) && (!CppCode.m_strFilename.EndsWith(".x", StringComparison.InvariantCultureIgnoreCase)))
            {
                CppCode.m_strFilename += ".x";
            }
            else if ((CppCode.m_nXFile == 1) && (!CppCode.m_strFilename.EndsWith(".var", StringComparison.InvariantCultureIgnoreCase)))
            {
                CppCode.m_strFilename += ".var";
            }
        }

        /// <summary>
        /// There are three checks, each showing a warning and returning false on failure: the path
        /// is not rooted, a segment holds an invalid file-name character, or the parent directory
        /// does not exist.
        /// </summary>
        private bool IsFilePathValid()
        {
            if (!System.IO.Path.IsPathRooted(CppCode.m_strFilename))
            {
                MMMessageBox.Show(WpfMMDialogResources.InvalidFilePath, WpfMMDialogResources.DlgTitle,
                                  MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                return false;
            }

            // The split is on backslash only. Index 0 is skipped because a drive prefix such as
            // "C:" holds ':', which is in the invalid file-name set.
            string[] names = CppCode.m_strFilename.Split(new[] { '\\' });
            for (int i = 1; i < names.Count(); i++)
            {
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                {
                    if (names[i].Contains(c))
                    {
                        MMMessageBox.Show(string.Format("{0} '{1}' !", WpfMMDialogResources.InvalidChar, c), WpfMMDialogResources.DlgTitle,
                                  MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                        return false;
                    }
                }
            }

            // Only the directory must exist, so a new file in an existing folder passes.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(CppCode.m_strFilename)))
            {
                MMMessageBox.Show(WpfMMDialogResources.InvalidDir, WpfMMDialogResources.DlgTitle,
                                  MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        public override bool DoNext()
        {
            // do valide file path
            if (!IsFilePathValid())
                return false;

            // The extension is added after validation, so validation sees the name as typed.
            AddFileExtension();

            // do not allow to add data from SM
            if (CppCode.GetEOWzd().m_nImport == 1 &&
                !CppCode.GetEOWzd().UpdateQuery())
            {
                MMMessageBox.Show(string.Format("{0} {1}!", WpfMMDialogResources.EoVariableMsg1, CppCode.GetEOWzd().m_strQueryFile),
                    WpfMMDialogResources.DlgTitle, MMMessageBoxButton.OK, MMMessageBoxImage.None);
                this.Container.CanFinish = this.Container.CanNext = CanFinish = CanNext = false;
                return false;
            }
            // do warning if SM file needs to be overwritten
            else if (CppCode.GetEOWzd().m_nImport == 0 && CppCode.GetEOWzd().UpdateQuery())
            {
                MMMessageBoxResult confirmResult =
                    MMMessageBox.Show(string.Format("{0} {1}", CppCode.GetEOWzd().m_strQueryFile, WpfMMDialogResources.EoVariableMsg2),
                    WpfMMDialogResources.DlgTitle, MMMessageBoxButton.YesNo, MMMessageBoxImage.Warning);
                if (confirmResult == MMMessageBoxResult.No)
                    return false;
            }

            return true;
        }

        public override bool DoFinish()
        {
            // do valide file path
            if (!IsFilePathValid())
                return false;

            AddFileExtension();

            // do warning if SM file needs to be overwritten
            if (CppCode.GetEOWzd().m_nImport == 0 && CppCode.GetEOWzd().UpdateQuery())
            {
                MMMessageBoxResult confirmResult =
                    MMMessageBox.Show(string.Format("{0} {1}", CppCode.GetEOWzd().m_strQueryFile, WpfMMDialogResources.EoVariableMsg2),
                    WpfMMDialogResources.DlgTitle, MMMessageBoxButton.YesNo, MMMessageBoxImage.Warning);
                if (confirmResult == MMMessageBoxResult.No)
                    return false;
            }

            return CppCode.OnFinish();
        }

    }
}
