/*
 * Registers the BatchSep forms module, which depends on the MMControls module. Initialize
 * registers the unit-procedure result summary presenter with a container-controlled lifetime, so
 * every resolve returns one shared instance, and adds the summary results screen factory to the
 * screen factory catalog, both before the base initialization runs.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    /// <summary>
    /// Represents the BatchSep module.
    /// </summary>
    [Module(ModuleName = "BatchSepModule")]
    [ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class BatchSepModule : MMFormsModuleBase{
        public BatchSepModule(IUnityContainer container) : base(container) {
        }

        public override void Initialize() {
            Container.RegisterType<IUnitProcedureResultSummaryPresenter, UnitProcedureResultSummaryPresenter>(new ContainerControlledLifetimeManager());
            Container.Resolve<IScreenFactoryCatalog>().RegisterScreenFactory(new SummaryResultsScreenFactory());

            base.Initialize();
        }
    }
}
