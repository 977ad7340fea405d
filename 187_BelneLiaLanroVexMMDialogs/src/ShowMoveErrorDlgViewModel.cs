/*
 * Loads a move-conflict report file into FileContent for display, then sets the title and a help
 * id. It returns false when the file is missing or cannot be read, or when suppression is on and
 * the shell's first main window is absent or hidden. Unlike the EO error path, the file is left on
 * disk.
 */
using System.IO;
using System.Linq;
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
    public class ShowMoveErrorDlgViewModel : ShowFileDlgViewModel
    {
        public override bool Initialize(string fileName)
        {
            // The single-argument override always passes false, so the Cancel control is never
            // made visible through this path.
            return Initialize(fileName, false);
        }

        public bool Initialize(string fileName, bool bCanCancel)
        {
            string sourceFileName = fileName;
            if (!File.Exists(sourceFileName))
            {
                return false;
            }

            if (bCanCancel)
            {
                // Only Visible is ever assigned here; when bCanCancel is false, CanCancel keeps
                // whatever value the base class starts with.
                CanCancel = Visibility.Visible;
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

            Title = WpfMMDialogResources.MoveConflictResolutionFailures;

            if (MmgSor.MMGetSuppressM() != 0)
            {
                IUnityContainer container = Modules.Dialogs.DialogsModule.Container;
                if (container != null)
                {
                    var shell = container.Resolve<IShellApplication>();
                    if (shell != null)
                    {
                        if (!shell.MainWindows.Any() || !Window.GetWindow(shell.MainWindows[0] as DependencyObject).IsVisible)
                        {
                            return false;
                        }
                    }
                }
            }

            // HelpId is set only on the success path, so a false return leaves it unchanged.
            HelpId = "21004";
            return true;
        }
    }
}
