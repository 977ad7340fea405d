using System.Windows;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MolecularDrawing
{
    // The molecular editor's names for the LanroVex message box of the infrastructure (MMMessageBox); values cast straight across.
    public enum MDMessageBoxButton
    {
        OK = MMMessageBoxButton.OK,
        OKCancel = MMMessageBoxButton.OKCancel,
        YesNoCancel = MMMessageBoxButton.YesNoCancel,
        YesNo = MMMessageBoxButton.YesNo
    }

    public enum MDMessageBoxImage
    {
        None = MMMessageBoxImage.None,
        Error = MMMessageBoxImage.Error,
        Question = MMMessageBoxImage.Question,
        Exclamation = MMMessageBoxImage.Exclamation,
        Warning = MMMessageBoxImage.Warning,
        Information = MMMessageBoxImage.Information
    }

    public enum MDMessageBoxResult
    {
        None = MMMessageBoxResult.None,
        OK = MMMessageBoxResult.OK,
        Cancel = MMMessageBoxResult.Cancel,
        Yes = MMMessageBoxResult.Yes,
        No = MMMessageBoxResult.No
    }

    public static class MDMessageBox
    {
        public static MDMessageBoxResult Show(Window owner, string messageBoxText, string caption, MDMessageBoxButton button,
            MDMessageBoxImage icon, bool showHelpButton, int defaultButton, string helpFile, int helpId = -1)
        {
            return (MDMessageBoxResult)MMMessageBox.Show(owner, messageBoxText, caption, (MMMessageBoxButton)button,
                (MMMessageBoxImage)icon, showHelpButton, defaultButton, helpFile, helpId);
        }

        public static MDMessageBoxResult Show(string messageBoxText, string caption, MDMessageBoxButton button,
            MDMessageBoxImage icon, bool showHelpButton, int defaultButton, string helpFile, int helpId = -1)
        {
            return Show(null, messageBoxText, caption, button, icon, showHelpButton, defaultButton, helpFile, helpId);
        }
    }
}
