using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids {
    /// <summary>
    /// Represents the solids block forms module.
    /// </summary>
    [Module(ModuleName = "SolidsModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class SolidsModule : MMFormsModuleBase {
        public SolidsModule(IUnityContainer container) : base(container) {
        }
    }
}
