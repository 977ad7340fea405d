using System.Reflection;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.Visualisation
{
    /// <summary>
    /// Replaces the dock manager's own strings (pane menus, tooltips) with the shell's: every
    /// CommonShellResources string named IgDockManager_&lt;name&gt; customizes the dock manager string &lt;name&gt;.
    /// </summary>
    public static class InfragisticsResourceCustomizer
    {
        private const string DockManagerPrefix = "IgDockManager_";

        public static void SetCustomizedStrings()
        {
            foreach (PropertyInfo property in typeof(CommonShellResources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (property.PropertyType != typeof(string) || !property.Name.StartsWith(DockManagerPrefix))
                {
                    continue;
                }
                // A string the resources do not hold leaves the dock manager's own text.
                string value = property.GetValue(null, null) as string;
                if (!string.IsNullOrEmpty(value))
                {
                    Infragistics.Windows.DockManager.Resources.Customizer.SetCustomizedString(property.Name.Substring(DockManagerPrefix.Length), value);
                }
            }
        }
    }
}
