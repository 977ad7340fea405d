using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.InContextGuidance.ExchangeIntegration;

namespace BelneLia.EDR.Modules.ShellComponents
{
    /// <summary>
    /// Start of EDR on the common shell: registers the EDR application, starts the Exchange link
    /// that the guidance buttons wait for, and loads the shell, general screens and each design
    /// application's views. The views modules reference this part's parts, so the catalog names
    /// them by type name.
    /// </summary>
    public class EDRBootstrapper : CommonShellBootstrapper
    {
        public static EDRBootstrapper Start()
        {
            ExchangeAdapter.Default.Initialize(ProductName.EDR, ProductVersion.AES12, error =>
            {
                if (!error.IsInitializationError)
                {
                    ErrorReporter.ReportError("Exchange", ErrorLevel.Warning, error.TranslatedDescription, false, true, true);
                }
            });
            EDRBootstrapper bootstrapper = new EDRBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            Container.RegisterType<IShellApplication, EDRApplication>(new ContainerControlledLifetimeManager());
            // The engine's service that the document and every views module take: the engine stand-in's here.
            Container.RegisterType<ATVInterfacesVB.IATVService, ATVDataServer.ATVService>(new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(BelneLia.Visualisation.CommonShell.CommonScreens.Module))
                .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule))
                .AddModule(typeof(SehllComponentModule))
                .AddModule(typeof(BelneLia.EDR.Modules.GeneralScreens.GeneralScreensModule))
                .AddModule("BelneLia.EDR.Modules.AcolViews", "BelneLia.EDR.Modules.AcolViews.AcolModule, BelneLia.EDR.Modules.AcolViews")
                .AddModule("BelneLia.EDR.Modules.EnseaViews", "BelneLia.EDR.Modules.EnseaViews.EnseaModule, BelneLia.EDR.Modules.EnseaViews")
                .AddModule("BelneLia.EDR.Modules.PropsViews", "BelneLia.EDR.Modules.PropsViews.PropsModule, BelneLia.EDR.Modules.PropsViews")
                .AddModule("BelneLia.EDR.Modules.TeamscViews", "BelneLia.EDR.Modules.TeamscViews.TeamscModule, BelneLia.EDR.Modules.TeamscViews")
                .AddModule("BelneLia.EDR.Modules.TeamsViews", "BelneLia.EDR.Modules.TeamsViews.TeamsModule, BelneLia.EDR.Modules.TeamsViews")
                .AddModule("BelneLia.EDR.Modules.FireViews", "BelneLia.EDR.Modules.FireViews.FireModule, BelneLia.EDR.Modules.FireViews")
                .AddModule("BelneLia.EDR.Modules.PlateFinViews", "BelneLia.EDR.Modules.PlateFinViews.PlateFinModule, BelneLia.EDR.Modules.PlateFinViews")
                .AddModule("BelneLia.EDR.Modules.PlateViews", "BelneLia.EDR.Modules.PlateViews.PlateModule, BelneLia.EDR.Modules.PlateViews")
                .AddModule("BelneLia.EDR.Modules.TascViews", "BelneLia.EDR.Modules.TascViews.TascViewsModule, BelneLia.EDR.Modules.TascViews");
        }
    }

    public class EDRApplication : CommonShellApplication
    {
        public EDRApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }
    }
}
