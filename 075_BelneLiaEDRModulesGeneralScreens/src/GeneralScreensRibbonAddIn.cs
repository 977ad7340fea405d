/*
 * Adds a Messages button to the shell ribbon that opens the messages pane of the given main
 * window. The button goes into the Show group of the View tab. If either the tab or the group is
 * absent, nothing is added and no error is raised.
 */
namespace BelneLia.EDR.Modules.GeneralScreens
{
    using System.Linq;

    using BelneLia.EDR.Infrastructure;
    using BelneLia.Visualisation.CommonShell;
    using BelneLia.Visualisation.Controls.Support.Commands;
    using Infragistics.Windows.Ribbon;

    public class GeneralScreensRibbonAddIn : IShellRibbonAddIn
    {
        public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
        {
            RibbonTabItem viewTab = ribbon.Tabs.FirstOrDefault(tab => tab.Name == "View");
            if (viewTab != null)
            {
                RibbonGroup showGroup = viewTab.RibbonGroups.FirstOrDefault(group => group.Id == "Show");
                if (showGroup != null)
                {
                    // The window is passed as the command parameter, so the static handler gets it
                    // back when the button is clicked.
                    showGroup.Items.Add(new ButtonTool()
                    {
                        Id = "generalScreens:showMessages",
                        Caption = "Messages",
                        ToolTip = "Show the messages window",
                        Command = new ActionCommand<IShellMainWindow>(ExecuteShowMessagesCommand),
                        CommandParameter = window,
                    });
                }
            }
        }

        private static void ExecuteShowMessagesCommand(IShellMainWindow window)
        {
            EDRNamedPanes.ShowMessagesPane(window.EventAggregator);
        }
    }
}
