/*
 * Registers the EO grid forms as a Prism module that depends on the MMControls module, so that
 * module is loaded first. Construction and initialization hand the Unity container and all work to
 * MMFormsModuleBase.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.EOGridForms {
    /// <summary>
    /// Represents the EO Grid Forms Module.
    /// </summary>
    [Module( ModuleName = "EOGridFormsModule" )]
    [ModuleDependency( "BelneLia.LanroVex.MMControls.MMControlsModule" )]
    public class EOGridFormsModule : MMFormsModuleBase {
        public EOGridFormsModule( IUnityContainer container )
            : base( container ) {
        }

        /// <summary>
        /// Initializes module.
        /// </summary>
        public override void Initialize() {
            base.Initialize();
        }
    }
}
