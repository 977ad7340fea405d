/*
 * A ribbon button, with both large and small images, that opens a new top-level window on the
 * screen layout by using the static CommonShellWindow.NewWindowCommand. Unlike the tools that bind
 * to an ancestor window, it takes one shared command object, so it needs no binding to a
 * particular window.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// An Infragistics ribbon tool for creating a new top-level window on the screen layout.
    /// </summary>
    public class NewMainWindowTool : ButtonTool
    {
        /// <summary>
        /// Creates a new NewMainWindowTool.
        /// </summary>
        public NewMainWindowTool()
        {

            this.Caption = CommonShellResources.NewMainWindowTool_Caption;

            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.NewMainWindowTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.NewMainWindowTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;

            // Set Properties
            this.ToolTip = tooltip;
            this.LargeImage = ImageResources.WindowNew_32;
            this.SmallImage = ImageResources.WindowNew_16;
            this.Command = CommonShellWindow.NewWindowCommand;
        }

    }
}
