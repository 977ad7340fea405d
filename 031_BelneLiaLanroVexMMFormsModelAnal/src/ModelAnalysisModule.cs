using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis {
    /// <summary>
    /// Represents the model analysis (sensitivity, optimization, constraint, data fit) forms module.
    /// </summary>
    [Module(ModuleName = "ModelAnalysisModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ModelAnalysisModule : MMFormsModuleBase {
        public ModelAnalysisModule(IUnityContainer container) : base(container) {
        }
    }
}
