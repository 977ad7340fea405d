using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User {
    /// <summary>
    /// Represents the user models (User, User2, User3, Hierarchy, OLIFLASH, PolyFrac, ZENVORA) forms module.
    /// </summary>
    [Module(ModuleName = "UserModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class UserModule : MMFormsModuleBase {
        public UserModule(IUnityContainer container) : base(container) {
        }
    }
}
