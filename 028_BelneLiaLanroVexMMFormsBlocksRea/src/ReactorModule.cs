using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor {
    /// <summary>
    /// Represents the reactor block forms module (RBatch, RCSTR, REquil, RGibbs, RPlug, RStoic and RYield).
    /// </summary>
    [Module(ModuleName = "ReactorModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ReactorModule : MMFormsModuleBase {
        public ReactorModule(IUnityContainer container) : base(container) {
        }
    }
}
