namespace BelneLia.EDR.Infrastructure
{
    using System.Windows;

    /// <summary>
    /// The EDR message box: the text, caption, buttons and icon shown in the standard message box.
    /// Buttons WPF lacks are offered as OK and Cancel; the help button and topic are not shown.
    /// </summary>
    public static class MMMessageBox
    {
        public static MMMessageBoxResult Show(string messageBoxText, string caption = "",
                                              MMMessageBoxButton button = MMMessageBoxButton.OK,
                                              MMMessageBoxImage icon = MMMessageBoxImage.None, bool showHelpButton = false,
                                              int defaultResult = 1, string helpFile = "tormedor.chm", int helpId = -1)
        {
            MessageBoxButton buttons = button == MMMessageBoxButton.OK ? MessageBoxButton.OK
                : button == MMMessageBoxButton.YesNo ? MessageBoxButton.YesNo
                : button == MMMessageBoxButton.YesNoCancel ? MessageBoxButton.YesNoCancel
                : MessageBoxButton.OKCancel;
            return (MMMessageBoxResult)MessageBox.Show(messageBoxText, caption, buttons, (MessageBoxImage)icon, (MessageBoxResult)defaultResult);
        }
    }
}
