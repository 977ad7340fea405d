/*
 * Plugs the column analysis user interface into a Prism composite application. The constructor
 * takes the Unity container and the screen factory catalog, rejecting nulls. Initialize then
 * registers the analyzer model, adds the hydraulic plots screen factory to the catalog, and
 * registers the hydraulic plots ribbon add-in under a name.
 */
using System;


using Microsoft.Practices.Composite.Modularity;

using Microsoft.Practices.Unity;

using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;

using BelneLia.ColumnAnalysis.UserInterfaces.Screens;

using BelneLia.Visualisation.CommonShell;

using BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots;



namespace BelneLia.ColumnAnalysis.UserInterfaces
{
    /// <summary>
    /// The attribute reuses the ModuleName constant, so the module is identified by that same
    /// string.
    /// </summary>
    [Module(ModuleName = ModuleName)]
    public class Module : IModule
    {
        public const string ModuleName = "BelneLia.ColumnAnalysis.UserInterfaces.Module";

        private readonly IUnityContainer _unityContainer;

        private readonly IScreenFactoryCatalog _screenFactoryCatelog;

        public Module(IUnityContainer unityContainer,
            IScreenFactoryCatalog screenFactoryCatelog)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            if (screenFactoryCatelog == null)
            {
                throw new ArgumentNullException("screenFactoryCatelog");
            }
            _unityContainer = unityContainer;
            _screenFactoryCatelog = screenFactoryCatelog;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes every resolve of IColumnAnalyzerModel
            // return one shared ColumnAnalyzerModel instance.
            _unityContainer.RegisterType<IColumnAnalyzerModel, ColumnAnalyzerModel>(new ContainerControlledLifetimeManager());

            // Register screen factories with ScreenFactoryCatalog
            _screenFactoryCatelog.RegisterScreenFactory(HydraulicPlotsScreenFactory.Default);

            // Register ribbon add ins
            _unityContainer.RegisterType<IShellRibbonAddIn, HydraulicPlotsRibbonAddin>("HydraulicPlotsRibbonAddin");
        }
    }
}
