/*
 * Registers the grid forms' services with the Unity container when the module loads, after the
 * MMControls module it depends on, and adds a templates management screen to the screen factory
 * catalog.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    [Module(ModuleName = "MMGridFormsModule"),
    ModuleDependency("BelneLia.LanroVex.MMControls.MMControlsModule")]
    public class MMGridFormsModule : MMFormsModuleBase
    {
        public MMGridFormsModule(IUnityContainer container)
            : base(container)
        {
        }

        #region Overrides of MMFormsModuleBase

        public override void Initialize()
        {
            // ContainerControlledLifetimeManager makes the container hand back one shared instance
            // on every resolve, here and for the three managers below.
            Container.RegisterType<IStreamReportPresenter, StreamReportPresenter>(new ContainerControlledLifetimeManager());
            // The name lets this add-in sit beside other IShellRibbonAddIn registrations instead
            // of replacing them.
            Container.RegisterType<IShellRibbonAddIn, StreamReportContextualRibbonAddIn>("StreamReportContextualRibbonAddIn");
            Container.RegisterType<StreamGroupsManager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ReportTemplatesManager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<EngineCalculator>(new ContainerControlledLifetimeManager());
            Container.Resolve<IScreenFactoryCatalog>().RegisterScreenFactory("TemplatesManagementScreenFactoryKey", typeof(TemplatesManagementScreen));
            // Runs last so every registration above is in place before the base initialization
            // runs.
            base.Initialize();
        }
        #endregion
    }
}
