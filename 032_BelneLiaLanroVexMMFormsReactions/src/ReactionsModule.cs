using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions {
    /// <summary>
    /// Represents the reactions forms module (general, LHHW, power law, chemistry, polymer and user reactions).
    /// </summary>
    [Module(ModuleName = "ReactionsModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ReactionsModule : MMFormsModuleBase {
        public ReactionsModule(IUnityContainer container) : base(container) {
        }
    }
}
