namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    using System;
    using BelneLia.Visualisation.CommonShell;
    using Infragistics.Windows.Ribbon;
    using Microsoft.Practices.Unity;
    using UserInterfaces.Screens.HydraulicPlots;

    /// <summary>
    /// Ribbon add-in for the Hydraulic Plots.
    /// </summary>
    public class HydraulicPlotsRibbonAddin : IShellRibbonAddIn
    {
        /// <summary>
        /// Ribbon tab key code
        /// </summary>
        public static readonly string HydraulicPlotsRibbonTabKey = "HydraulicPlotsRibbonTabKey";

        /// <summary>
        /// The _unity container
        /// </summary>
        private readonly IUnityContainer _unityContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="HydraulicPlotsRibbonAddin" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        /// <exception cref="System.ArgumentNullException">unityContainer</exception>
        public HydraulicPlotsRibbonAddin(IUnityContainer unityContainer)
        {
            // Fails at construction so that a missing container is caught here and not when the
            // ribbon is first built.
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            _unityContainer = unityContainer;
        }

        /// <summary>
        /// Adds this <see cref="HydraulicPlotsRibbonAddin" /> content to the given ribbon.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <param name="ribbon">The ribbon.</param>
        public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
        {
            // Called once for each ribbon; every call resolves and adds one more
            // HydraulicPlotsRibbon under the same key.
            ResolveAddContextualTabGroup<HydraulicPlotsRibbon>(ribbon, HydraulicPlotsRibbonTabKey);
        }

        /// <summary>
        /// Lets the container build the tab group so that its constructor gets the IUnityContainer
        /// it requires.
        /// </summary>
        private void ResolveAddContextualTabGroup<T>(XamRibbon ribbon, string key) where T : ContextualTabGroup
        {
            var tabGroup = _unityContainer.Resolve<T>();
            // The key has to be set before the group is added, so the shell can later find this
            // contextual group by HydraulicPlotsRibbonTabKey.
            tabGroup.Key = key;
            ribbon.ContextualTabGroups.Add(tabGroup);
        }
    }
}
