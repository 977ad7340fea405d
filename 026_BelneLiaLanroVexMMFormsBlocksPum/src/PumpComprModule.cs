using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr {
    /// <summary>
    /// Represents the pump, compressor and multistage compressor block forms module.
    /// </summary>
    [Module(ModuleName = "PumpComprModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class PumpComprModule : MMFormsModuleBase {
        public PumpComprModule(IUnityContainer container) : base(container) {
        }
    }
}
