/*
 * Plugs the general screens module into the shell ribbon. It adds a Messages button to the Show
 * group of the View tab; the button's command receives the main window as its parameter and opens
 * the messages pane through that window's event aggregator. It then lets StartPageScreen add its
 * contextual tabs.
 */
using System.Linq;
using System.Windows;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using Infragistics.Windows.Ribbon;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents general screens ribbon AddIn.
    /// </summary>
    public class GeneralScreensRibbonAddIn : IShellRibbonAddIn
    {
        #region Methods (2) 

        // Public Methods (1) 

        /// <summary>
        /// Adds the content to ribbon.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <param name="ribbon">The ribbon.</param>
        public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
        {
            RibbonTabItem viewTabItem = ribbon.Tabs.FirstOrDefault(tab => tab.Name == "View");
            // The tab and the group are looked up by name and id, and if either is absent the
            // button is left out without error.
            if (viewTabItem != null)
            {
                RibbonGroup group = viewTabItem.RibbonGroups.FirstOrDefault(g => g.Id == "Show");
                if (group != null)
                {
                    group.Items.Add(new ButtonTool()
                                        {
                                            Id = "generalScreens:showMessages",
                                            Caption = "Messages",
                                            ToolTip = "Show the messages window",
                                            Command = new ActionCommand<IShellMainWindow>(ExecuteShowMessagesCommand),
                                            CommandParameter = window
                                        });
                }
            }

            // Runs whether or not the button was added.
            StartPageScreen.AddContextualTabs(window, ribbon);
        }

        /// <summary>
        /// Executes the show messages command.
        /// </summary>
        /// <param name="window">The window.</param>
        private static void ExecuteShowMessagesCommand(IShellMainWindow window)
        {
            // Only the window's event aggregator is passed on, and the pane is requested through
            // it.
            AOLwnNamedPanes.ShowMessagesPane(window.EventAggregator);
        }

        #endregion Methods 
    }
}
