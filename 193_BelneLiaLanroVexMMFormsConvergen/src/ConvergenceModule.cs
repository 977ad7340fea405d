using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence {
    /// <summary>
    /// Represents the convergence forms module (convergence blocks, convergence options, tear, sequence, convergence order).
    /// </summary>
    [Module(ModuleName = "ConvergenceModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ConvergenceModule : MMFormsModuleBase {
        public ConvergenceModule(IUnityContainer container) : base(container) {
        }
    }
}
