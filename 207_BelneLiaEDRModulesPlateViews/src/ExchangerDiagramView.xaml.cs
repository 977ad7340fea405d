/*
 * Hosts an ApleDiagram and links its zoom to the shell. Zoom changes raised by the diagram are
 * clamped and written to the active ScreenContentControl of the main CommonShellWindow. Zoom
 * requests arriving through IShellZoomable are forwarded to the diagram unless IgnoreZoom is set.
 * Both zoom-to-fit paths, the interface method and ZoomToFitCommand, fit the diagram and then set
 * the shell zoom to 1.0. The diagram is refreshed each time the view raises Loaded.
 */
using System;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Input;
using System.ComponentModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVApleDiagram;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for ExchangerDiagramView.xaml
    /// </summary>
    public partial class ExchangerDiagramView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        #region "Members"
        /// <summary>
        /// Cached command, created on the first read of ZoomToFitCommand and reused after that.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand = null;
        #endregion "Members"

        #region "Constructor"
        public ExchangerDiagramView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(ExchangerDiagramView_Loaded);
            // Diagram is read right after InitializeComponent, so apleDiagram must already exist
            // here or the subscription throws.
            Diagram.ShellZoomChanged += new ApleDiagram.ShellZoomChangedEventHandler(Diagram_ShellZoomChanged);
        }
        #endregion Constructor

        #region "Public Properties"
        public ApleDiagram Diagram
        {
            get { return this.apleDiagram; }
        }
        #endregion "Public Properties"

        #region "Event Handling"
        void Diagram_ShellZoomChanged(object Sender, EDR.Infrastructure.Events.ShellZoomChangedEventArgs e)
        {
            double zoomFactor = e.ZoomToSet;
            ShellZoomChanged(zoomFactor);
        }

        #endregion "Event Handling"

        #region "Local Functions"
        /// <summary>
        /// Leaves the shell unchanged when the main window is not a CommonShellWindow or its active
        /// document screen is not a ScreenContentControl. Values strictly between the limits pass
        /// through and others are clamped: with limits 0.1 and 4, 1.5 sets 1.5, 5 sets 4 and 0.05
        /// sets 0.1.
        /// </summary>
        private void ShellZoomChanged(double dZoomFactor)
        {
            BelneLia.Visualisation.CommonShell.CommonShellWindow cw = Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;
            if (cw == null)
                return;

            Visualisation.CommonShell.ScreenContentControl screen = cw.ActiveDocumentScreen as Visualisation.CommonShell.ScreenContentControl;
            if (screen == null)
                return;

            //set the zoom factor but do not go beyond the Maximum or Minimum
            if ((dZoomFactor > screen.ZoomMinimum) && (dZoomFactor < screen.ZoomMaximum))
                screen.Zoom = dZoomFactor;
            else
            {
                if (dZoomFactor <= screen.ZoomMinimum)
                    screen.Zoom = screen.ZoomMinimum;
                else if (dZoomFactor >= screen.ZoomMaximum)
                    screen.Zoom = screen.ZoomMaximum;
            }

        }

        #endregion "Local Functions"

        #region "Event Handling"

        private void ExchangerDiagramView_Loaded(object sender, RoutedEventArgs e)
        {
            // Refresh the diagram when the diagram view is loaded
            if (this.Diagram != null)
                this.Diagram.Refresh();
        }

        #endregion "Event Handling"

        #region IShellZoomable Members

        /// <summary>
        /// ApleDiagram converts to IShellZoomable without a cast, so support is decided by the
        /// diagram. A null diagram reports false.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable zoomable = this.Diagram;
                return zoomable != null ? zoomable.SupportsZoom : false;
            }
        }

        /// <summary>
        /// IgnoreZoom lets the view drop shell zoom requests without unsubscribing from anything.
        /// </summary>
        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            IShellZoomable zoomable = this.Diagram;
            if ((zoomable != null)
                && (!IgnoreZoom))
                zoomable.Zoom(oldValue, newValue);
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable zoomable = this.Diagram;
            if (zoomable != null)
            {
                zoomable.ZoomToFit();
                // The shell zoom is set to 1.0 after fitting, through the same clamping as
                // diagram-raised changes.
                ShellZoomChanged(1.0);
            }
        }

        #endregion

        #region "Public Properties"

        /// <summary>
        /// DefaultValue only informs designers and serializers. The value starts false because that
        /// is the bool default.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }
        #endregion "Public Properties"

        #region IGraphicContent Members

        /// <summary>
        /// Reads the diagram without a null check, unlike the zoom members above.
        /// </summary>
        public double GraphicZoomFactor
        {
            get { return this.Diagram.CurrentZoomFactor; }
        }

        public System.Windows.Input.ICommand ZoomToFitCommand
        {
            get 
            {
                if (m_cmdZoomToFitCommand == null)
                    m_cmdZoomToFitCommand = new DelegateCommand<Object>(ExecuteZoomToFitCommand);

                    return m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// Takes the same steps as IShellZoomable.ZoomToFit and ignores the command parameter.
        /// </summary>
        private void ExecuteZoomToFitCommand(Object parameter)
        {
            IShellZoomable zoomable = this.Diagram;
            if (zoomable != null)
            {
                zoomable.ZoomToFit();
                ShellZoomChanged(1.0);
            }
        }

        #endregion
    }
}
