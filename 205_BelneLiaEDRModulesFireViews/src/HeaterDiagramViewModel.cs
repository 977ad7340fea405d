/*
 * Backs the "Heater Diagram" tab with the FireDiagram held by the supplied HeaterDiagramView. The
 * constructor names the drawing, hands it the application and subscribes to its zoom requests.
 * Those requests are clamped into the zoom range of the active document screen of the main
 * CommonShellWindow. InitViewModel only resolves the metadata path.
 */
using System.Windows;
using ATVFireDiagram;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    public class HeaterDiagramViewModel : FormTabViewModelBase
    {
        public HeaterDiagramViewModel(IATVApp app, HeaterDiagramView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Heater Diagram";
            App = app;
            View = view;
            Diagram.DrawingName = "FIRE_Configuration_Diagram";
            Diagram.SetApp(App);
            Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
        }

        public string MetaDBPath { get; private set; }

        public HeaterDiagramView View { get; private set; }

        /// <summary>
        /// Read through the view on each access, so it always follows the diagram the view
        /// currently holds; it is null when View is null.
        /// </summary>
        public FireDiagram Diagram
        {
            get { return (View != null) ? View.Diagram : null; }
        }

        void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            // Without a CommonShellWindow main window or an active document screen the request is
            // ignored.
            CommonShellWindow shell = Application.Current.MainWindow as CommonShellWindow;
            if (shell == null || shell.ActiveDocumentScreen == null)
                return;
            ScreenContentControl scCtrl = shell.ActiveDocumentScreen;
            // A value strictly inside the range is applied as given. With a range of 10 to 400, a
            // request of 500 sets 400 and a request of 5 sets 10. A request of exactly 10 or 400
            // matches no branch and leaves the zoom unchanged.
            if (e.ZoomToSet > scCtrl.ZoomMinimum && e.ZoomToSet < scCtrl.ZoomMaximum)
            {
                scCtrl.Zoom = e.ZoomToSet;
            }
            else if (e.ZoomToSet < scCtrl.ZoomMinimum)
            {
                scCtrl.Zoom = scCtrl.ZoomMinimum;
            }
            else if (e.ZoomToSet > scCtrl.ZoomMaximum)
            {
                scCtrl.Zoom = scCtrl.ZoomMaximum;
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            IATVService oService = pApp.ATVService as IATVService;
            string CurrentUOMSystem = "Tasc";
            MetaDBPath = oService.GetPath() + "DAT\\MDB\\Navigator_" + CurrentUOMSystem + ".mdb";
        }
    }
}
