using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp {
    /// <summary>
    /// Represents the BatchOp forms module.
    /// </summary>
    [Module(ModuleName = "BatchOpModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class BatchOpModule : MMFormsModuleBase {
        public BatchOpModule(IUnityContainer container) : base(container) {
        }
    }
}
