using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary {
    /// <summary>
    /// Represents the results summary (run status, streams, block streams, convergence, utilities, curves) forms module.
    /// </summary>
    [Module(ModuleName = "ResultsSummaryModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ResultsSummaryModule : MMFormsModuleBase {
        public ResultsSummaryModule(IUnityContainer container) : base(container) {
        }
    }
}
