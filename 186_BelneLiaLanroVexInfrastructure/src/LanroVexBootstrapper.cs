using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Start of the LanroVex client on the common shell: registers the LanroVex application and loads
    /// its modules. The MM controls, dialogs and find component modules reference this assembly, so
    /// the catalog names them by type name.
    /// </summary>
    public class LanroVexBootstrapper : CommonShellBootstrapper
    {
        public static LanroVexBootstrapper Start()
        {
            LanroVexBootstrapper bootstrapper = new LanroVexBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            // One application is the shell's and the one whose active document the LanroVex parts read.
            LanroVexApplication application = new LanroVexApplication(Container);
            Container.RegisterInstance<IShellApplication>(application);
            Container.RegisterInstance<ITormedorApplication>(application);
            // The EDR engine's service (the engine stand-in's), for the EDR forms the heat-exchanger forms show.
            Container.RegisterType(Type.GetType("ATVInterfacesVB.IATVService, ATVInterfacesVB", true), Type.GetType("ATVDataServer.ATVService, ATVDataServer", true), new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(InfrastructureModule))
                .AddModule("BelneLia.LanroVex.MMControls", "BelneLia.LanroVex.MMControls.MMControlsModule, BelneLia.LanroVex.MMControls", "InfrastructureModule")
                .AddModule("BelneLia.LanroVex.MMDialogs", "BelneLia.LanroVex.MMDialogs.Modules.Dialogs.DialogsModule, BelneLia.LanroVex.MMDialogs", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.WpfFindComponent", "BelneLia.LanroVex.WpfFindComponent.FindComponentModule, BelneLia.LanroVex.WpfFindComponent", "BelneLia.LanroVex.MMDialogs")
                .AddModule("BelneLia.ColumnAnalysis.UserInterfaces.Module", "BelneLia.ColumnAnalysis.UserInterfaces.Module, BelneLia.ColumnAnalysis.UserInterfaces", "InfrastructureModule")
                .AddModule("BelneLia.LanroVex.MMForms.ModelAnalysis", "BelneLia.LanroVex.MMForms.ModelAnalysis.ModelAnalysisModule, BelneLia.LanroVex.MMForms.ModelAnalysis", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve", "BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.PipeValveModule, BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MolecularDrawing", "BelneLia.LanroVex.MolecularDrawing.MolecularDrawingModule, BelneLia.LanroVex.MolecularDrawing", "InfrastructureModule")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.User", "BelneLia.LanroVex.MMForms.Blocks.User.UserModule, BelneLia.LanroVex.MMForms.Blocks.User", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Components", "BelneLia.LanroVex.MMForms.Components.ComponentsModule, BelneLia.LanroVex.MMForms.Components", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Results_Summary", "BelneLia.LanroVex.MMForms.Results_Summary.ResultsSummaryModule, BelneLia.LanroVex.MMForms.Results_Summary", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.BatchOp", "BelneLia.LanroVex.MMForms.Blocks.BatchOp.BatchOpModule, BelneLia.LanroVex.MMForms.Blocks.BatchOp", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.ModelLibrary", "BelneLia.LanroVex.ModelLibrary.ModelLibraryModule, BelneLia.LanroVex.ModelLibrary", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.WpfAzeoAnalysisGUI", "BelneLia.LanroVex.WpfAzeoAnalysisGUI.AzeoAnalysisModule, BelneLia.LanroVex.WpfAzeoAnalysisGUI", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Setup", "BelneLia.LanroVex.MMForms.Setup.SetupModule, BelneLia.LanroVex.MMForms.Setup", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.BatchSep", "BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepModule, BelneLia.LanroVex.MMForms.Blocks.BatchSep", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Pump_Compr", "BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.PumpComprModule, BelneLia.LanroVex.MMForms.Blocks.Pump_Compr", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Convergence", "BelneLia.LanroVex.MMForms.Convergence.ConvergenceModule, BelneLia.LanroVex.MMForms.Convergence", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.ColumnAnalysisIntegration.Module", "BelneLia.LanroVex.ColumnAnalysisIntegration.Module, BelneLia.LanroVex.ColumnAnalysisIntegration", "BelneLia.ColumnAnalysis.UserInterfaces.Module")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Multifrac", "BelneLia.LanroVex.MMForms.Blocks.Multifrac.MultifracModule, BelneLia.LanroVex.MMForms.Blocks.Multifrac", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.PlotForms", "BelneLia.LanroVex.MMForms.PlotForms.PlotFormsModule, BelneLia.LanroVex.MMForms.PlotForms", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Flash_HX", "BelneLia.LanroVex.MMForms.Blocks.Flash_HX.FlashHXModule, BelneLia.LanroVex.MMForms.Blocks.Flash_HX", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Radfrac", "BelneLia.LanroVex.MMForms.Blocks.Radfrac.RadfracModule, BelneLia.LanroVex.MMForms.Blocks.Radfrac", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.FlowsheetingOptions", "BelneLia.LanroVex.MMForms.FlowsheetingOptions.FlowsheetingOptionsModule, BelneLia.LanroVex.MMForms.FlowsheetingOptions", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Petrofrac", "BelneLia.LanroVex.MMForms.Blocks.Petrofrac.PetrofracModule, BelneLia.LanroVex.MMForms.Blocks.Petrofrac", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Reactions", "BelneLia.LanroVex.MMForms.Reactions.ReactionsModule, BelneLia.LanroVex.MMForms.Reactions", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Reactor", "BelneLia.LanroVex.MMForms.Blocks.Reactor.ReactorModule, BelneLia.LanroVex.MMForms.Blocks.Reactor", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.Blocks.Solids", "BelneLia.LanroVex.MMForms.Blocks.Solids.SolidsModule, BelneLia.LanroVex.MMForms.Blocks.Solids", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.PhysicalProperties", "BelneLia.LanroVex.MMForms.PhysicalProperties.PhysicalPropertiesModule, BelneLia.LanroVex.MMForms.PhysicalProperties", "BelneLia.LanroVex.MMControls")
                .AddModule("BelneLia.LanroVex.MMForms.GridForms", "BelneLia.LanroVex.MMForms.GridForms.MMGridFormsModule, BelneLia.LanroVex.MMForms.GridForms", "BelneLia.LanroVex.MMControls")
                // The EDR side of the heat-exchanger forms (188): the EDR document with its exchanger design
                // factory, and the shell-and-tube and air-cooler views whose forms it shows.
                .AddModule("BelneLia.EDR.Modules.Document", "BelneLia.EDR.Modules.ShellComponents.SehllComponentModule, BelneLia.EDR.Modules.ShellComponents")
                .AddModule("BelneLia.EDR.Modules.TascViews", "BelneLia.EDR.Modules.TascViews.TascViewsModule, BelneLia.EDR.Modules.TascViews")
                .AddModule("BelneLia.EDR.Modules.AcolViews", "BelneLia.EDR.Modules.AcolViews.AcolModule, BelneLia.EDR.Modules.AcolViews");
        }
    }

    public class LanroVexApplication : CommonShellApplication, ITormedorApplication
    {
        private readonly TormedorApplication _documents = new TormedorApplication();

        public LanroVexApplication(IUnityContainer container)
            : base(container)
        {
        }

        public string ApplicationTitle
        {
            get { return _documents.ApplicationTitle; }
        }

        public ITormedorDocument ActiveDocument
        {
            get { return _documents.ActiveDocument; }
            set { _documents.ActiveDocument = value; }
        }

        public event EventHandler ActiveDocumentChanged
        {
            add { _documents.ActiveDocumentChanged += value; }
            remove { _documents.ActiveDocumentChanged -= value; }
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }
    }
}
