/*
 * Asks the user, in a Yes/No message box with text from UIResources, to confirm deleting a project
 * or a scenario. Each method returns true only for Yes, and any other result counts as no.
 */
using System.Windows;
namespace Belnelia.EnergyAnalysis.UserInterface
{
    public static class UITreeNodeHelper
    {
        public static bool ConfirmDeleteProject()
        {
            var r = MessageBox.Show(UIResources.DeleteProject_Confirmation_Message, UIResources.DeleteProject_Confirmation_Title, MessageBoxButton.YesNo);

            return r == MessageBoxResult.Yes;
        }

        public static bool ConfirmDeleteScenario()
        {
            var r = MessageBox.Show(UIResources.DeleteScenario_Confirmation_Message, UIResources.DeleteScenario_Confirmation_Title, MessageBoxButton.YesNo);

            return r == MessageBoxResult.Yes;
        }
    }
}
