using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties {
    /// <summary>
    /// Represents the physical properties forms module.
    /// </summary>
    [Module(ModuleName = "PhysicalPropertiesModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class PhysicalPropertiesModule : MMFormsModuleBase {
        public PhysicalPropertiesModule(IUnityContainer container) : base(container) {
        }
    }
}
