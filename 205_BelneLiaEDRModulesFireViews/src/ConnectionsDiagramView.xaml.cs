/*
 * Hosts a FireDiagram control and links its zoom to the zoom of the shell's active document
 * screen. Zoom changes raised by the diagram are clamped to that screen's minimum and maximum and
 * then applied to it. Zoom requests from the shell through IShellZoomable are passed down to the
 * diagram unless IgnoreZoom is set. Both zoom-to-fit paths let the diagram fit itself and then set
 * the shell zoom to 1.0.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Commands;
using ATVFireDiagram;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ConnectionsDiagramView.xaml
    /// </summary>
    public partial class ConnectionsDiagramView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable, BelneLia.EDR.Infrastructure.Interfaces.IGraphicContent
    {
        #region private fields

        private ICommand m_cmdZoomToFitCommand = null;

        #endregion

        #region Constructors

        /// <summary>
        /// public constructor
        /// </summary>
        public ConnectionsDiagramView()
        {
            InitializeComponent();

            // Subscribing here pushes every zoom the diagram reports to the shell for as long as
            // the view exists.
            this.Diagram.ShellZoomChanged += new FireDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
        }

        #endregion
        private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            // ZoomToSet from the diagram becomes the requested shell zoom, before any clamping.
            double zoom = e.ZoomToSet;

            ShellZoomChanged(zoom);
        }

        /// <summary>
        /// retrieves screen content control and sets zoom factor
        /// </summary>
        /// <param name="dZoomFactor">zoom factor</param>
        private void ShellZoomChanged(double dZoomFactor)
        {
            // The target screen is found through the application's main window. If that window
            // isn't a CommonShellWindow or has no active document screen, the request is dropped.
            CommonShellWindow csw = Application.Current.MainWindow as CommonShellWindow;
            if (csw == null) return;
            ScreenContentControl scc = csw.ActiveDocumentScreen;
            if (scc == null) return;

            // Values inside the limits are applied as given, and values outside them are clamped.
            // For example, with ZoomMinimum 0.25 and ZoomMaximum 4, a request of 6 sets Zoom to 4,
            // a request of 0.1 sets 0.25, and a request of 2 sets 2.
            if (dZoomFactor > scc.ZoomMinimum && dZoomFactor < scc.ZoomMaximum)
            {
                scc.Zoom = dZoomFactor;
            }
            else if (dZoomFactor < scc.ZoomMinimum)
            {
                scc.Zoom = scc.ZoomMinimum;
            }
            else if (dZoomFactor > scc.ZoomMaximum)
            {
                scc.Zoom = scc.ZoomMaximum;
            }
        }

        #region public properties

        /// <summary>
        /// The FireDiagram control contained in this view.
        /// </summary>
        public FireDiagram Diagram
        {
            get
            {
                return this.fireDiagram;
            }
        }
        #endregion
        /// <summary>
        /// zoom related events
        /// </summary>
        bool BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable.SupportsZoom
        {
            get
            {
                // Diagram is assigned to the interface without a cast, which compiles only because
                // FireDiagram implements IShellZoomable. The null check therefore catches only a
                // missing fireDiagram.
                BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable zoomableInterface = this.Diagram;
                if (zoomableInterface == null) return false;
                return zoomableInterface.SupportsZoom;
            }
        }

        /// <summary>
        /// zoom related events
        /// </summary>
        /// <param name="oldValue">old zoom factor</param>
        /// <param name="newValue">new zoom factor</param>
        void BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable.Zoom(double oldValue, double newValue)
        {
            BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable zoomableInterface = this.Diagram;
            // IgnoreZoom blocks only zoom driven by the shell; zooms raised by the diagram still
            // reach the shell through Diagram_ShellZoomChanged.
            if ( zoomableInterface == null || IgnoreZoom) return;
            zoomableInterface.Zoom(oldValue, newValue);
        }

        /// <summary>
        /// zoom related events
        /// </summary>
        void BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable.ZoomToFit()
        {
            BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable zoomableInterface = this.Diagram;
            if (zoomableInterface == null) return;

            zoomableInterface.ZoomToFit();
            // After the diagram fits itself, the shell zoom is set to 1.0, leaving the fitted
            // scale to the diagram alone.
            this.ShellZoomChanged(1.0);
        }

        /// <summary>
        /// When set, zoom requests from the shell are ignored.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom
        {
            // DefaultValue only informs designers and serializers; the auto-property starts at
            // false because that is the default for bool.
            get;
            set;
        }

        /// <summary>
        /// Current zoom factor of the diagram.
        /// </summary>
        public double GraphicZoomFactor
        {
            get
            {
                // Reports the diagram's own zoom factor, which is kept separately from the shell
                // screen's Zoom.
                return this.Diagram.CurrentZoomFactor;
            }
        }

        /// <summary>
        /// ZoomToFit command
        /// </summary>
        public System.Windows.Input.ICommand ZoomToFitCommand
        {
            get
            {
                // The command is created on first read and cached in m_cmdZoomToFitCommand, so all
                // bindings share one instance. No CanExecute delegate is given.
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }
                return m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// Execution of ZoomToFitCommand
        /// </summary>
        /// <param name="parameter"></param>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            // When the diagram is already at factor 1, the command does nothing.
            // IShellZoomable.ZoomToFit has no such check.
            if (this.Diagram.CurrentZoomFactor == 1) return;
            BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable zoomableInterface = this.Diagram as BelneLia.EDR.Infrastructure.Interfaces.IShellZoomable;
            if (zoomableInterface == null) return;
            zoomableInterface.ZoomToFit();
            this.ShellZoomChanged(1.0);
        }
    }
}
