/*
 * Registers the plot forms as a composite module named PlotFormsModule that loads after the
 * MMControls module; all behavior comes from MMFormsModuleBase with the injected container.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    [Module(ModuleName = "PlotFormsModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class PlotFormsModule : MMFormsModuleBase
    {
        public PlotFormsModule(IUnityContainer container)
            : base(container)
        {
        }
    }
}
