/*
 * Contract for the shell application: opens main windows, tracks the active and open ones, holds
 * the root workspace folder, and saves and restores its settings as a single string.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System.Collections.ObjectModel;
    using System.Windows;

    public interface IShellApplication
    {
        IShellMainWindow ShowNewMainWindow();

        IShellMainWindow ActiveWindow { get; }

        ReadOnlyCollection<IShellMainWindow> MainWindows { get; }

        ShellWorkspaceFolder RootWorkspaceFolder { get; }

        string SaveShellSettings();
        void RestoreShellSettings(string settings);
    }
}
