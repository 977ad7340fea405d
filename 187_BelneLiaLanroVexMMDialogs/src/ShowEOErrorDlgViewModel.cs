/*
 * Prepares the text of the synchronization-error dialog. It picks a source file, reads the whole
 * file into FileContent, sets Title and returns whether the dialog should be shown. Initialize
 * falls back to the editor's temporary file when no name is given, needs MDerrmsgM to report a
 * positive result, and deletes the file after reading it. Initiliaze reads the given file as it
 * is, keeps it on disk and builds a title that can carry an object id. Both return false when the
 * native suppress flag is set and the shell's first main window is missing or hidden.
 */
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    public class ShowEOErrorDlgViewModel : ShowFileDlgViewModel
    {
        public override bool Initialize(string fileName)
        {
            string sourceFileName = "";
            if (string.IsNullOrEmpty(fileName))
            {
                string strTmpName;
                MmgSor.GetEditorTempFileNameM(out strTmpName);
                sourceFileName = strTmpName;
            }
            else
            {
                sourceFileName = fileName;
            }

            // MDerrmsgM runs before the existence check, so it is called even for a name that
            // turns out to be missing; a result of zero or less ends initialization with false.
            if (MmgSor.MDerrmsgM(sourceFileName) <= 0)
            {
                return false;
            }

            if (string.IsNullOrEmpty(sourceFileName) || !File.Exists(sourceFileName))
            {
                return false;
            }

            try
            {
                using (StreamReader streamReader = new StreamReader(sourceFileName, Encoding.Default))
                {
                    FileContent = streamReader.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                // Only IOException is caught here. Its message is shown in an error box and false
                // is returned before the delete, so the file stays on disk.
                MMMessageBox.Show(ex.Message, "", MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, (int)MMMessageBoxResult.OK, "tormedor.chm", -1);
                return false;
            }
            // The file is deleted before the empty check, so an empty file is removed as well and
            // then rejected.
            File.Delete(sourceFileName);
            if (string.IsNullOrEmpty(FileContent))
            {
                return false;
            }
            Title = WpfMMDialogResources.EOSynchronizationFailuresTitle;

            // When suppression is on and there is no main window, or the first one is not
            // visible, the dialog is not shown.
            if (MmgSor.MMGetSuppressM() != 0)
            {
                // Container is the static value set when DialogsModule is constructed. If it is
                // still null, the visibility check is skipped and true is returned.
                IUnityContainer container = Modules.Dialogs.DialogsModule.Container;
                if (container != null)
                {
                    var shell = container.Resolve<IShellApplication>();
                    if (shell != null)
                    {
                        if (shell.MainWindows.Count == 0 || !Window.GetWindow(shell.MainWindows[0] as DependencyObject).IsVisible)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        public bool Initiliaze(string fileName, string object_id)
        {
            string sourceFileName = fileName;
            if (!File.Exists(sourceFileName))
            {
                return false;
            }

            try
            {
                using (StreamReader streamReader = new StreamReader(sourceFileName, Encoding.Default))
                {
                    FileContent = streamReader.ReadToEnd();
                }
            }
            catch (IOException ex)
            {
                MMMessageBox.Show(ex.Message, "", MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, (int)MMMessageBoxResult.OK, "tormedor.chm", -1);
                return false;
            }
            if (string.IsNullOrEmpty(object_id))
            {
                Title = WpfMMDialogResources.EOSynchronizationErrorAndWarningTitle;
            }
            else
            {
                Title = string.Format(WpfMMDialogResources.EOSynchErrorAndWarningWithIdTitle, object_id);
            }
            
            if (MmgSor.MMGetSuppressM() != 0)
            {
                IUnityContainer container = Modules.Dialogs.DialogsModule.Container;
                if (container != null)
                {
                    var shell = container.Resolve<IShellApplication>();
                    if (shell != null)
                    {
                        if (shell.MainWindows.Count == 0 || !Window.GetWindow(shell.MainWindows[0] as DependencyObject).IsVisible)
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
