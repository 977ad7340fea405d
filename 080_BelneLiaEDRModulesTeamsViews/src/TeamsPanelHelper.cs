using BelneLia.EDR.Components.Configuration;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Settings of the Teams result panels.
    /// </summary>
    internal static class TeamsPanelHelper
    {
        /// <summary>
        /// The program setting UseRTF (1: the code calculation panels are shown as rich text); 0 when
        /// the program settings are not loaded.
        /// </summary>
        internal static int IsRTFEnabled()
        {
            var section = ConfigHelper.GetConfigHeper().SettingsSection;
            return section == null ? 0 : section.Settings.UseRTF;
        }
    }
}
