/*
 * Backs the heater diagram tab. The constructor binds the app to the FireDiagram hosted by the
 * view, sets its drawing name and subscribes to the diagram's zoom requests. Those requests are
 * passed on, clamped to range, to the active document of the main shell window. InitViewModel only
 * works out the metadata database path.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using ATVFireDiagram;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApplOptHeaterDiagramViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The view must be non-null: Diagram reads View.Diagram, and the setup below dereferences
        /// it straight away, so View has to be assigned first.
        /// </summary>
        public ApplOptHeaterDiagramViewModel(IATVApp app, ApplOptHeaterDiagramView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Heater Diagram";
            App = app;
            View = view;
            Diagram.DrawingName = "FIRE_Configuration_Diagram";
            Diagram.SetApp(App);
            Diagram.ShellZoomChanged += new ATVFireDiagram.FireDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
        }

        public string MetaDBPath { get; private set; }
        public ApplOptHeaterDiagramView View { get; private set; }
        public FireDiagram Diagram
        {
            get
            {
                if (View == null) return null;
                return View.Diagram;
            }
        }

        /// <summary>
        /// Clamps the requested zoom into the active document's range: with minimum 10 and maximum
        /// 400, a request of 5 sets 10, 500 sets 400 and 120 sets 120. A request exactly equal to
        /// either limit matches no branch and leaves Zoom unchanged. Nothing happens when the main
        /// window is not a CommonShellWindow or has no active document.
        /// </summary>
        private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            CommonShellWindow appShell = System.Windows.Application.Current.MainWindow as CommonShellWindow;
            if (appShell == null || appShell.ActiveDocumentScreen == null) return;
            ScreenContentControl activeDocument = appShell.ActiveDocumentScreen;
            if (e.ZoomToSet > activeDocument.ZoomMinimum && e.ZoomToSet < activeDocument.ZoomMaximum)
                activeDocument.Zoom = e.ZoomToSet;
            else if (e.ZoomToSet < activeDocument.ZoomMinimum)
                activeDocument.Zoom = activeDocument.ZoomMinimum;
            else if (e.ZoomToSet > activeDocument.ZoomMaximum)
                activeDocument.Zoom = activeDocument.ZoomMaximum;
        }
        public override void InitViewModel(IATVApp pApp)
        {
            string dbTaskName;
            dbTaskName = "Tasc";
            // Gives the service path followed by DAT\MDB\Navigator_Tasc.mdb; no separator is
            // inserted, so the result depends on GetPath ending in one.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + dbTaskName + ".mdb";
        }
    }
}
