using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.ShellComponents.Views
{
    /// <summary>The "please wait" window shown while a long view loads.</summary>
    public class frmSplash : Window
    {
        public frmSplash()
        {
            WindowStyle = WindowStyle.None;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = new TextBlock { Text = "Loading...", Margin = new Thickness(24) };
        }
    }
}
