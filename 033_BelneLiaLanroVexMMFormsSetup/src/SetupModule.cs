using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup {
    /// <summary>
    /// Represents the setup forms module (simulation options, report, units, stream class and group forms).
    /// </summary>
    [Module(ModuleName = "SetupModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class SetupModule : MMFormsModuleBase {
        public SetupModule(IUnityContainer container) : base(container) {
        }
    }
}
