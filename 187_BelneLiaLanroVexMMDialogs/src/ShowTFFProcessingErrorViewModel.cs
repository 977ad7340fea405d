/*
 * Loads a file's text straight into FileContent for a TFF processing error dialog, sets the dialog
 * title and returns whether the dialog should be shown. False is returned for a null or empty
 * name, a missing or empty file, or an IOException, whose message is first shown in a message box.
 */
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
    public class ShowTFFProcessingErrorViewModel : ShowFileDlgViewModel
    {
        public override bool Initialize(String fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                return false;
            }

            if (String.IsNullOrEmpty(fileName) ||
                !File.Exists(fileName))
            {
                return false;
            }

            try
            {
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    FileContent = sr.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                MMMessageBox.Show(ex.Message);
                return false;
            }

            // FileContent is already assigned at this point, so an empty file leaves FileContent
            // empty and returns false without setting Title.
            if (String.IsNullOrEmpty(FileContent))
            {
                return false;
            }

            // Assign title to this dialog.
            Title = WpfMMDialogResources.ShowFileDlogTilteTFFProcessingError;

            // 'ShowFile' means to display this file, so if 'suppressm' is setted, we return false when the main window is hidden.
            if (MmgSor.MMGetSuppressM() != 0)
            {
                // The suppression check runs only after content and title are set; if the
                // container or the shell application is null, the check is skipped and true is
                // returned.
                IUnityContainer container = DialogsModule.Container;
                if (container != null)
                {
                    IShellApplication app = container.Resolve<IShellApplication>();
                    if (app != null)
                    {
                        // With no main window there is nothing visible, so no dialog is shown.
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
