/*
 * Declares a window whose closing goes through a ScreenManager that the caller passes in.
 */
using Microsoft.Practices.Composite.Events;
using System.Windows;
using System.Windows.Controls;


namespace BelneLia.Exchange.Launcher {
    public interface IDialogWindow {
        void CloseWindow(BelneLia.Visualisation.CommonShell.ScreenManager screenManager);
    }
}
