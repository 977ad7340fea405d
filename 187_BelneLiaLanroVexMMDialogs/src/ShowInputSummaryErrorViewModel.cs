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
    /// Class of error view model
    /// </summary>
    public class ShowInputSummaryErrorViewModel : ShowFileDlgViewModel
    {
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override bool Initialize(String fileName)
        {
            // Returns false at once for a null or empty name, before any file access.
            if (String.IsNullOrEmpty(fileName))
            {
                return false;
            }

            if (String.IsNullOrEmpty(fileName) ||
                !File.Exists(fileName))
            {
                return false;
            }

            String strContent = null;
            try
            {
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    strContent = sr.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                MMMessageBox.Show(ex.Message);
                return false;
            }

            // The check is made on the raw text, before the surrounding messages are added.
            if (String.IsNullOrEmpty(strContent))
            {
                return false;
            }

            // The content is built as the leading message, then the file text, then the closing
            // message, with no separators added here.
            FileContent = WpfMMDialogResources.ErrorBeforCalculations;

            // Semicolons become spaces, so "A;B" is shown as "A B"; the string length stays the
            // same.
            strContent = strContent.Replace(';', ' ');
            FileContent += strContent;

            FileContent += WpfMMDialogResources.ErrorLocateSource;

            // Assign title to this dialog.
            Title = WpfMMDialogResources.ErrorLocateSourceTitle;

            // 'ShowFile' means to display this file, so if 'suppressm' is setted, we return false when the main window is hidden.
            if (MmgSor.MMGetSuppressM() != 0)
            {
                IUnityContainer container = DialogsModule.Container;
                if (container != null)
                {
                    IShellApplication app = container.Resolve<IShellApplication>();
                    if (app != null)
                    {
                        // With no main window open there is nothing visible, so the dialog is
                        // suppressed as well.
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
