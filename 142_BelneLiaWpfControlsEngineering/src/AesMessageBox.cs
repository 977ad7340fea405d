using WinForms = System.Windows.Forms;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Specifies the default button of an <see cref="AesMessageBox"/>.
    /// </summary>
    public enum MessageBoxDefaultButton
    {
        Button1 = 0,
        Button2 = 256,
        Button3 = 512
    }

    /// <summary>
    /// Shows a message box with the buttons, icon and default button given; with showHelp it also offers a Help button
    /// that opens the topic of the help file.
    /// </summary>
    public static partial class AesMessageBox
    {
        public static AesMessageBoxResult Show(string text, string caption, AesMessageBoxButton button, AesMessageBoxImage image,
            bool showHelp, MessageBoxDefaultButton defaultButton, string helpFile, int helpContextId)
        {
            WinForms.DialogResult result = showHelp && !string.IsNullOrEmpty(helpFile)
                ? WinForms.MessageBox.Show(text, caption, (WinForms.MessageBoxButtons)button, (WinForms.MessageBoxIcon)image,
                    (WinForms.MessageBoxDefaultButton)defaultButton, 0, helpFile, WinForms.HelpNavigator.TopicId, helpContextId.ToString())
                : WinForms.MessageBox.Show(text, caption, (WinForms.MessageBoxButtons)button, (WinForms.MessageBoxIcon)image,
                    (WinForms.MessageBoxDefaultButton)defaultButton);
            return (AesMessageBoxResult)(int)result;
        }
    }
}
