/*
 * Shows a connections diagram tab. The constructor stores the app and the injected view,
 * configures the diagram that the view holds and subscribes to its zoom requests. Those requests
 * are clamped and applied to the shell's active document screen. InitViewModel only derives
 * MetaDBPath from the service path.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using ATVFireDiagram;

namespace BelneLia.EDR.Modules.FireViews
{
	public class ConnectionsDiagramViewModel : FormTabViewModelBase
	{
		public ConnectionsDiagramViewModel(ATVInterfacesVB.IATVApp app, ConnectionsDiagramView view, IUnityContainer unityContainer) : base(unityContainer)
		{
			this.TabCaptionDefault = "Connections Diagram";

			this.App = app;
			// View must be assigned before the lines below, because Diagram reads View.Diagram and
			// would otherwise return null, making the diagram settings throw.
			this.View = view;

			this.Diagram.DrawingName = "FIRE_Convection_Bank_Layout";
			this.Diagram.ConvectionBank = 1;
			this.Diagram.SetApp(this.App);

			//Register interest in this diagram event to set shell zoom:
			this.Diagram.ShellZoomChanged += new FireDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
		}

		public string MetaDBPath
		{
			get;
			private set;
		}

		public ConnectionsDiagramView View
		{
			get;
			private set;
		}
		
		public FireDiagram Diagram
		{
			get
			{
				if (this.View == null)
					return null;
				return this.View.Diagram;
			}
		}

		private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
		{
			// Without a CommonShellWindow main window or an active document screen the request is
			// ignored.
			CommonShellWindow shell = System.Windows.Application.Current.MainWindow as CommonShellWindow;
			if (shell == null || shell.ActiveDocumentScreen == null)
				return;
			ScreenContentControl screen = shell.ActiveDocumentScreen;
			// A request strictly between the screen's limits is applied as is; otherwise it is
			// clamped, so with limits 10 and 400 a request of 500 sets 400 and a request of 5 sets
			// 10.
			if (( e.ZoomToSet > screen.ZoomMinimum) && ( e.ZoomToSet < screen.ZoomMaximum))
			{
				screen.Zoom = e.ZoomToSet;
			}
			else
			{
				if (e.ZoomToSet < screen.ZoomMinimum)
					screen.Zoom = screen.ZoomMinimum;
				else if (e.ZoomToSet > screen.ZoomMaximum)
					screen.Zoom = screen.ZoomMaximum;
			}
		}

		public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			string NavigatorDBVersion = "Tasc";

			// No separator is inserted before DAT, so the service path must already end with one.
			this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + NavigatorDBVersion + ".mdb";
		}
	}
}
