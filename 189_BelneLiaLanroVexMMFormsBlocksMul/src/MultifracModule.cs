using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    /// <summary>
    /// Represents the multi-fractionation (MultiFrac) block forms module.
    /// </summary>
    [Module(ModuleName = "MultifracModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class MultifracModule : MMFormsModuleBase {
        public MultifracModule(IUnityContainer container) : base(container) {
        }
    }
}
