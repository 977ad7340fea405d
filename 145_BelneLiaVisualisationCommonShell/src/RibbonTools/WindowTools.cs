using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// An Infragistics ribbon tool that selects the navigation bar group of the active screen.
    /// </summary>
    public class SynchronizeNavigationBarTool : ButtonTool
    {
        public SynchronizeNavigationBarTool()
        {
            Caption = CommonShellResources.SynchronizeNavigationBar_Caption;

            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.SynchronizeNavigationBar_Tooltip_Header;
            tooltip.Content = CommonShellResources.SynchronizeNavigationBar_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;
            ToolTip = tooltip;

            Command = CommonShellWindow.SynchronizeNavigationBarCommand;
        }
    }

    /// <summary>
    /// An Infragistics ribbon menu listing the saved screen layouts; choosing one switches the window to it.
    /// </summary>
    public class SwitchLayoutTool : MenuTool
    {
        public SwitchLayoutTool()
        {
            Caption = CommonShellResources.SwitchLayoutTool_Caption;

            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.SwitchLayoutTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.SwitchLayoutTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;
            ToolTip = tooltip;

            // A placeholder entry lets the menu open; its items are rebuilt each time it opens.
            Items.Add(new ToolMenuItem());
            SubmenuOpened += (s, e) => RefreshMenu();
        }

        private void RefreshMenu()
        {
            Items.Clear();
            var window = Window.GetWindow(this) as CommonShellWindow;
            if (window == null || window.Application == null || window.Application.RootWorkspaceFolder == null)
            {
                return;
            }
            foreach (ShellWorkspace workspace in window.Application.RootWorkspaceFolder.Workspaces.Where(w => !w.IsDeleted))
            {
                Items.Add(new ToolMenuItem { Header = workspace.Name, Command = window.SwitchWorkspaceCommand, CommandParameter = workspace });
            }
        }
    }

    /// <summary>
    /// An Infragistics ribbon menu listing the window's screens; choosing one activates it.
    /// </summary>
    public class SwitchScreenTool : MenuTool
    {
        public SwitchScreenTool()
        {
            Caption = CommonShellResources.SwitchScreenTool_Caption;

            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.SwitchScreenTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.SwitchScreenTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;
            ToolTip = tooltip;

            Items.Add(new ToolMenuItem());
            SubmenuOpened += (s, e) => RefreshMenu();
        }

        private void RefreshMenu()
        {
            Items.Clear();
            var window = Window.GetWindow(this) as CommonShellWindow;
            if (window == null)
            {
                return;
            }
            foreach (ScreenContentControl screen in window.SelectScreens(s => !s.IsClosed))
            {
                var item = new ToolMenuItem { Header = screen.Header, Tag = screen };
                item.Click += (s, e) => window.ActivateScreen((ScreenContentControl)((ToolMenuItem)s).Tag);
                Items.Add(item);
            }
        }
    }
}
