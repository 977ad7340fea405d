/*
 * Registers the azeotrope analysis screen and the ternary map screen with the shell's screen
 * factory catalog, each under its own string key. As an IModule it receives the Unity container
 * and the catalog through its constructor, and a null for either throws ArgumentNullException.
 * Initialize then makes both registrations. Code that asks the catalog for these screens must use
 * the same key strings as the constants below.
 */
using System;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public class AzeoAnalysisModule : IModule
    {
        public const string SplitAzeoAnalysisKey = "SplitAzeoAnalysisKey";

        public const string SplitTernaryMapKey = "SplitTernaryMapKey";

        public IUnityContainer Container { get; private set; }
        public IScreenFactoryCatalog ScreenFactoryCatalog { get; private set; }

        public AzeoAnalysisModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            if (screenFactoryCatalog == null)
            {
                throw new ArgumentNullException("screenFactoryCatalog");
            }

            this.Container = container;
            this.ScreenFactoryCatalog = screenFactoryCatalog;
        }

        public void Initialize()
        {
            this.ScreenFactoryCatalog.RegisterScreenFactory(
                AzeoAnalysisModule.SplitAzeoAnalysisKey,
                typeof(AzeotropeAnalysisScreen));
            this.ScreenFactoryCatalog.RegisterScreenFactory(
                AzeoAnalysisModule.SplitTernaryMapKey,
                typeof(TernaryMapScreen));
        }
    }
}
