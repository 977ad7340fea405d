using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    /// <summary>
    /// Represents the RadFrac block forms module.
    /// </summary>
    [Module(ModuleName = "RadfracModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class RadfracModule : MMFormsModuleBase {
        public RadfracModule(IUnityContainer container) : base(container) {
        }
    }
}
