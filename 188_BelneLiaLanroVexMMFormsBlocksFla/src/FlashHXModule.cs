using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX {
    /// <summary>
    /// Represents the flash, decanter, heater and heat exchanger block forms module.
    /// </summary>
    [Module(ModuleName = "FlashHXModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class FlashHXModule : MMFormsModuleBase {
        public FlashHXModule(IUnityContainer container) : base(container) {
        }
    }
}
