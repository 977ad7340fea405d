using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve {
    /// <summary>
    /// Represents the pipe, pipeline and valve block forms module.
    /// </summary>
    [Module(ModuleName = "PipeValveModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class PipeValveModule : MMFormsModuleBase {
        public PipeValveModule(IUnityContainer container) : base(container) {
        }
    }
}
