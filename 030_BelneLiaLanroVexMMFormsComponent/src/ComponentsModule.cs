using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components {
    /// <summary>
    /// Represents the components forms module (specifications, pseudocomponents, assays and blends,
    /// petroleum characterization, polymers, component groups, lists and attributes).
    /// </summary>
    [Module(ModuleName = "ComponentsModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class ComponentsModule : MMFormsModuleBase {
        public ComponentsModule(IUnityContainer container) : base(container) {
        }
    }
}
