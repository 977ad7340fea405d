/*
 * View model for the "Firebox Diagram" tab; it gets its view from the constructor and drives the
 * view's FireDiagram. The constructor names the drawing, hands the diagram the app and subscribes
 * to its zoom requests. Each request is applied to the active document of the main shell window,
 * kept within that document's zoom range. InitViewModel only stores the metadata database path.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.DataAccess;
using BelneLia.EDR.Modules.GeneralScreens;
using ATVFireDiagram;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.Visualisation.CommonShell;
using System.Windows;


namespace BelneLia.EDR.Modules.FireViews
{
    public class FireboxDiagramViewModel : FormTabViewModelBase
    {
        public FireboxDiagramViewModel(IATVApp app, FireboxDiagramView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Firebox Diagram";
            // App is assigned before SetApp below so that call receives the injected app.
            App = app;
            View = view;

            // Diagram reads View.Diagram, so a null view makes Diagram null and this line throws;
            // the view must be supplied.
            Diagram.DrawingName = "FIRE_Firebox_Layout";
            Diagram.SetApp(App);
            Diagram.ShellZoomChanged += new FireDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
        }

        public string MetaDBPath { get; private set; }

        public FireboxDiagramView View { get; private set; }

        public FireDiagram Diagram
        {
            get { return (View == null) ? null : View.Diagram; }
        }


        void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            // The cast gives null if the main window is not a CommonShellWindow; that case, like
            // having no active document, returns without changing the zoom.
            var shell = Application.Current.MainWindow as CommonShellWindow;
            if (shell == null || shell.ActiveDocumentScreen == null)
                return;
            var doc = shell.ActiveDocumentScreen;

            // A zoom strictly inside the range is applied as is; outside it, the nearer bound is
            // used. With a minimum of 10 and a maximum of 400, 50 gives 50, 5 gives 10 and 500
            // gives 400. A value exactly equal to either bound passes none of the three tests and
            // leaves the zoom unchanged.
            if (e.ZoomToSet > doc.ZoomMinimum && e.ZoomToSet < doc.ZoomMaximum)
            {
                doc.Zoom = e.ZoomToSet;
                return;
            }

            if (e.ZoomToSet < doc.ZoomMinimum)
            {
                doc.Zoom = doc.ZoomMinimum;
                return;
            }

            if (e.ZoomToSet > doc.ZoomMaximum)
            {
                doc.Zoom = doc.ZoomMaximum;
                return;
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            var idbname = "Tasc";
            // Built the same way as in the other fire tabs; the base path from GetPath needs a
            // trailing backslash.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + idbname + ".mdb";
        }
    }
}
