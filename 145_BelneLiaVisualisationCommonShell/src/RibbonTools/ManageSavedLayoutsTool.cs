/*
 * A small-image ribbon button that opens the saved-layouts manager through the hosting shell
 * window. It sets its caption, screen tip and image itself but holds no command logic: its Command
 * is bound to ManageSavedLayoutsCommand on the nearest CommonShellWindow ancestor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// An Infragistics ribbon tool for managing saved screen layouts.
    /// </summary>
    public class ManageSavedLayoutsTool : ButtonTool
    {
        /// <summary>
        /// Create the ManageSavedLayoutsTool.
        /// </summary>
        public ManageSavedLayoutsTool()
        {
            this.Caption = CommonShellResources.ManageSavedLayoutsTool_Caption;

            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.ManageSavedLayoutsTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.ManageSavedLayoutsTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;

            // Set Properties
            this.ToolTip = tooltip;
            this.SmallImage = ImageResources.ManageLayouts_16;

            // Until the tool is placed under a CommonShellWindow the binding resolves to nothing
            // and the button has no command; OneWay because the tool never supplies a command back
            // to the window.
            this.SetBinding(ButtonBase.CommandProperty, new Binding
            {
                RelativeSource = new RelativeSource
                {
                    Mode = RelativeSourceMode.FindAncestor,
                    AncestorType = typeof(CommonShellWindow),
                    AncestorLevel = 1
                },
                Path = new PropertyPath("ManageSavedLayoutsCommand"),
                Mode = BindingMode.OneWay
            });
        }


    }
}
