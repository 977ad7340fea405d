using System.IO;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Tubesheet layout drawing tab; it finds the run's BFD drawing file and redraws after every completed run.
    /// </summary>
    public class OutTubesheetLayoutViewModel : FormTabViewModelBase
    {
        public OutTubesheetLayoutViewModel(IATVApp app, OutTubesheetLayoutView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheet Layout";
            App = app;
            View = view;
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(RunCompleted);
        }

        public OutTubesheetLayoutView View { get; private set; }

        public string EDRFileName { get; private set; }

        public string BFDFilePath { get; private set; }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
            base.UnRegisterEvents();
        }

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

        /// <summary>
        /// The drawing file is the run's "&lt;temp&gt;&lt;RunID&gt;.BFD", or the case file with a .BFD extension when there is no run ID.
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
            View.RefreshDiagram();
        }
    }
}
