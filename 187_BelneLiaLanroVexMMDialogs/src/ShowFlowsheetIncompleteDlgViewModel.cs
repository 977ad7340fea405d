using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMDialogs.Modules.Dialogs;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;
using System.IO;
using System.Text;
using System.Windows;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Shows the incomplete-flowsheet notice from a temporary help file, which is deleted once it
    /// has been read.
    /// </summary>
    public class ShowFlowsheetIncompleteDlgViewModel : ShowFileDlgViewModel
    {
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override bool Initialize(String fileName)
        {
            // With no file name given, the editor's temporary file name is taken from MmgSor
            // instead.
            String tempFileName = "";
            if (String.IsNullOrEmpty(fileName))
            {
                String strValue;
                MmgSor.GetEditorTempFileNameM(out strValue);
                tempFileName = strValue;
            }
            else
            {
                tempFileName = fileName;
            }
            // The CCgrahlpM result must be positive to go on; zero or less means no dialog.
            if (MmgSor.CCgrahlpM(tempFileName) <= 0)
            {
                return false;
            }

            // Checked after CCgrahlpM, so that call runs even when the name is empty.
            if (String.IsNullOrEmpty(tempFileName) ||
                !File.Exists(tempFileName))
            {
                return false;
            }

            try
            {
                using (StreamReader sr = new StreamReader(tempFileName, Encoding.Default))
                {
                    FileContent = sr.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                MMMessageBox.Show(ex.Message);
                return false;
            }

            // We should remove the hlp file at last.
            // This file is useless anymore once we read it.
            File.Delete(tempFileName);

            // The file is already deleted at this point, so an empty file is removed without any
            // dialog.
            if (String.IsNullOrEmpty(FileContent))
            {
                return false;
            }

            // Assign title to this dialog.
            Title = WpfMMDialogResources.ShowFileDlgTitleIncomplete;

            // 'ShowFile' means to display this file, so if 'suppressm' is setted, we return false when the main window is hidden.
            if (MmgSor.MMGetSuppressM() != 0)
            {
                IUnityContainer container = DialogsModule.Container;
                if (container != null)
                {
                    IShellApplication app = container.Resolve<IShellApplication>();
                    if (app != null)
                    {
                        // With no main window yet there is nothing visible, so no dialog is shown.
                        if (app.MainWindows.Count == 0 ||
                            !Window.GetWindow(app.MainWindows[0] as DependencyObject).IsVisible)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
