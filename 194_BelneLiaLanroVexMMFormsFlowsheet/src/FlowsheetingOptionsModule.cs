using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions {
    /// <summary>
    /// Represents the flowsheeting options forms module (calculator, design spec, balance, transfer, pressure relief...).
    /// </summary>
    [Module(ModuleName = "FlowsheetingOptionsModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class FlowsheetingOptionsModule : MMFormsModuleBase {
        public FlowsheetingOptionsModule(IUnityContainer container) : base(container) {
        }
    }
}
