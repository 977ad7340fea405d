using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    /// <summary>
    /// Represents the PetroFrac block forms module.
    /// </summary>
    [Module(ModuleName = "PetrofracModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class PetrofracModule : MMFormsModuleBase {
        public PetrofracModule(IUnityContainer container) : base(container) {
        }
    }
}
