using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using System.IO;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Drawing tab shown from the run's BFD drawing file (Teams setting plan and tube layout); the file
    /// is found again and the drawing redrawn after every completed run.
    /// </summary>
    public abstract class TeamsDrawingViewModelBase : FormTabViewModelBase
    {
        protected TeamsDrawingViewModelBase(IATVApp app, string caption, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = caption;
            App = app;
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(RunCompleted);
        }

        public string EDRFileName { get; private set; }

        public string BFDFilePath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            var service = pApp.ATVService as IATVService;
            BFDFilePath = GetBFDFilePath(pApp);
            EDRFileName = service.Filename;
            if (!string.IsNullOrEmpty(EDRFileName) && EDRFileName.Contains("."))
            {
                EDRFileName = EDRFileName.Substring(0, EDRFileName.LastIndexOf("."));
            }
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
            base.UnRegisterEvents();
        }

        protected abstract void RefreshDiagram();

        /// <summary>
        /// The run's "&lt;temp&gt;&lt;RunID&gt;.BFD", or the case file with a .BFD extension when there is no run ID.
        /// </summary>
        private static string GetBFDFilePath(IATVApp app)
        {
            var service = app.ATVService as IATVService;
            if (string.IsNullOrEmpty(app.RunID))
            {
                var fileName = service.GetFullFileName();
                return Path.ChangeExtension(fileName, ".BFD");
            }

            return service.GetTempPath() + app.RunID + ".BFD";
        }

        private void RunCompleted(string para)
        {
            BFDFilePath = GetBFDFilePath(App);
            RefreshDiagram();
        }
    }

    public class TeamsSettingPlanViewModel : TeamsDrawingViewModelBase
    {
        public TeamsSettingPlanViewModel(IATVApp app, TeamsSettingPlanView view, IUnityContainer unityContainer)
            : base(app, "Setting Plan", unityContainer)
        {
            View = view;
        }

        public TeamsSettingPlanView View { get; private set; }

        protected override void RefreshDiagram() { View.RefreshDiagram(); }
    }

    public class TeamsTubesheetLayoutViewModel : TeamsDrawingViewModelBase
    {
        public TeamsTubesheetLayoutViewModel(IATVApp app, TeamsTubesheetLayoutView view, IUnityContainer unityContainer)
            : base(app, "Tubesheet Layout", unityContainer)
        {
            View = view;
        }

        public TeamsTubesheetLayoutView View { get; private set; }

        protected override void RefreshDiagram() { View.RefreshDiagram(); }
    }

    /// <summary>
    /// Tube layout tab drawn by the engine's layout control from the case.
    /// </summary>
    public class TascLayoutViewModel : FormTabViewModelBase
    {
        public TascLayoutViewModel(IATVApp app, TascLayoutView view, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tube Layout";
            App = app;
            View = view;
            View.TubeLayout.DrawingName = "TEAMS_Tube Layout";
            View.TubeLayout.SetApp(App);
        }

        public TascLayoutView View { get; private set; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }
    }

    public class TeamsLayoutViewModel : FormTabViewModelBase
    {
        public TeamsLayoutViewModel(IATVApp app, TeamsLayoutView view, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tube Layout";
            App = app;
            View = view;
            View.TubeLayout.DrawingName = "TEAMS_Tube Layout";
            View.TubeLayout.SetApp(App);
        }

        public TeamsLayoutView View { get; private set; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }
    }

    /// <summary>
    /// Tubesheet layout tab; its view builds the drawing from the case and rebuilds it after each run.
    /// </summary>
    public class TascTubesheetLayoutViewModel : FormTabViewModelBase
    {
        public TascTubesheetLayoutViewModel(IATVApp app, TascTubesheetLayoutView view, IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheet Layout";
            App = app;
            View = view;
        }

        public TascTubesheetLayoutView View { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            View.InitView(pApp);
        }

        public override void UnRegisterEvents()
        {
            View.DestroyView();
            base.UnRegisterEvents();
        }
    }

    /// <summary>
    /// Material tabs of the materials-of-construction form; RefreshGrid re-reads every bound value of the
    /// tab from the case after the form's data changed.
    /// </summary>
    public class MaterialSpecificationsViewModel : FormTabViewModelBase
    {
        private EDRInputColumnDataGridViewModel _inputGrid;

        public MaterialSpecificationsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Material Specifications"; }

        public EDRInputColumnDataGridViewModel inputGrid { get { return _inputGrid; } private set { _inputGrid = value; NotifyPropertyChanged("inputGrid"); } }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            inputGrid = AddedTabGrid.Create(this, "inputGrid", "CompName", "CompMaterial");
        }

        public override void UnRegisterEvents() { inputGrid?.Dispose(); base.UnRegisterEvents(); }

        public void RefreshGrid() { NotifyPropertyChanged(string.Empty); }
    }

    public class NormalizedCladMaterialsViewModel : FormTabViewModelBase
    {
        public NormalizedCladMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Normalized/Clad Materials"; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }

        public void RefreshGrid() { NotifyPropertyChanged(string.Empty); }
    }
}
