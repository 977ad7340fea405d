/*
 * A ribbon button with a help screen tip and icon that raises WPF's routed
 * ApplicationCommands.Help. No handler is attached here; the command routes up from the button to
 * whichever ancestor has a command binding for Help, and the button is disabled when none can
 * execute it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// An Infragistics ribbon tool that displays help
    /// </summary>
    public class HelpButtonTool : ButtonTool
    {
        /// <summary>
        /// Creates the HelpButtonTool.
        /// </summary>
        public HelpButtonTool()
        {
            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.HelpButtonTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.HelpButtonTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;

            // Set Properties
            this.ToolTip = tooltip;
            this.LargeImage = ImageResources.Help_16;
            this.Command = ApplicationCommands.Help;

        }
    }
}
