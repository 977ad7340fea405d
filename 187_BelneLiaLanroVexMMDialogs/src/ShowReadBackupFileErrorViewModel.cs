/*
 * Builds the text for a dialog about a failed backup-file read: Initialize loads the named file,
 * picks a heading and title from a native flag, appends the file text and reports whether the
 * dialog should be shown. Returning false means no dialog, for a missing name, a missing or empty
 * file, a read failure, or output suppressed while the main window is absent or hidden.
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
    public class ShowReadBackupFileErrorViewModel : ShowFileDlgViewModel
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

            // The file text is held in a local, not in FileContent, because FileContent must start
            // with the heading chosen below.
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

            // An empty file returns false before any heading is set, so FileContent and Title keep
            // their earlier values.
            if (String.IsNullOrEmpty(strContent))
            {
                return false;
            }

            // Assign title and content to this dialog.
            if (MmgSor.GRinqMoveToHierM() != 0)
            {
                // A nonzero result from the native query selects the move-into-hierarchy wording;
                // zero selects the read-backup wording.
                FileContent = WpfMMDialogResources.ErrorMoveObjectIntoHierarchy + Environment.NewLine;
                Title = WpfMMDialogResources.ErrorMoveHierarchyTitle;
            }
            else
            {
                FileContent = WpfMMDialogResources.ErrorReadBackFileContent + Environment.NewLine;
                Title = WpfMMDialogResources.ErrorReadBackFileContentTitle;
            }
            // The heading ends with a newline, so the file text starts on a line of its own.
            FileContent += strContent;

            // 'ShowFile' means to display this file, so if 'suppressm' is setted, we return false when the main window is missing or hidden.
            if (MmgSor.MMGetSuppressM() != 0)
            {
                IUnityContainer container = DialogsModule.Container;
                if (container != null)
                {
                    IShellApplication app = container.Resolve<IShellApplication>();
                    if (app != null)
                    {
                        if((app.MainWindows.Count == 0) || !Window.GetWindow(app.MainWindows[0] as DependencyObject).IsVisible)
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
