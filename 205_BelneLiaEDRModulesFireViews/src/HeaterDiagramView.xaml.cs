/*
 * Hosts a fire diagram and links its zoom to the shell. Zoom changes raised by the diagram are
 * pushed to the main window's active document screen, clamped to that screen's limits. Shell zoom
 * requests that arrive through IShellZoomable are forwarded to the diagram when the diagram
 * implements that interface. Both zoom-to-fit paths fit the diagram and then set the shell zoom to
 * 1. IgnoreZoom blocks forwarding of Zoom calls but not of ZoomToFit.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;

using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for HeaterDiagramView.xaml
    /// </summary>
    public partial class HeaterDiagramView : EDRTabPage, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Created on the first read of ZoomToFitCommand and reused after that.
        /// </summary>
        ICommand m_cmdZoomToFitCommand;

        public HeaterDiagramView()
        {
            InitializeComponent();
            Diagram.ShellZoomChanged += Diagram_ShellZoomChanged;
        }

        private void Diagram_ShellZoomChanged(object Sender, ShellZoomChangedEventArgs e)
        {
            double dZoomFactor = e.ZoomToSet;
            ShellZoomChanged(dZoomFactor);
        }

        /// <summary>
        /// Clamps to the screen's range: with a minimum of 0.25 and a maximum of 4, 5 becomes 4,
        /// 0.1 becomes 0.25 and 2 is kept. A value exactly equal to a limit matches no branch and
        /// leaves Zoom as it was. Returns without action if the main window is not a
        /// CommonShellWindow or has no active screen.
        /// </summary>
        private void ShellZoomChanged(double dZoomFactor)
        {
            var shell = Application.Current.MainWindow as CommonShellWindow;
            if (shell == null)
            {
                return;
            }

            ScreenContentControl activeScreen = shell.ActiveDocumentScreen;
            if (activeScreen == null)
            {
                return;
            }

            if (dZoomFactor > activeScreen.ZoomMinimum && dZoomFactor < activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = dZoomFactor;
            }
            else if (dZoomFactor < activeScreen.ZoomMinimum)
            {
                activeScreen.Zoom = activeScreen.ZoomMinimum;
            }
            else if (dZoomFactor > activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = activeScreen.ZoomMaximum;
            }
        }

        #region IShellZoomable implementation
        public DORLAZAFireDiagram.FireDiagram Diagram
        {
            get { return fireDiagram; }
        }

        /// <summary>
        /// Reports false when the diagram does not implement IShellZoomable.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable zoomable = Diagram as IShellZoomable;
                if (zoomable == null)
                {
                    return false;
                }

                return zoomable.SupportsZoom;
            }
        }

        void IShellZoomable.Zoom(double oldValue, double newValue)
        {
            IShellZoomable zoomable = Diagram as IShellZoomable;
            if (zoomable != null && !this.IgnoreZoom)
                zoomable.Zoom(oldValue, newValue);
        }

        void IShellZoomable.ZoomToFit()
        {
            IShellZoomable zoomable = Diagram as IShellZoomable;
            if (zoomable != null)
            {
                zoomable.ZoomToFit();
                // The shell zoom is set to 1 after fitting, whatever factor the fit gave the
                // diagram.
                ShellZoomChanged(1d);
            }
        }

        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }

        public double GraphicZoomFactor
        {
            get { return Diagram.CurrentZoomFactor; }
        }

        #endregion // IShellZoomable implementation

        /// <summary>
        ///  Gets the Zoom to Fit command.
        /// </summary>
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
                }

                return m_cmdZoomToFitCommand;
            }
        }

        /// <summary>
        /// Unlike IShellZoomable.ZoomToFit, this does nothing when the diagram's zoom factor
        /// already equals 1.
        /// </summary>
        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (Diagram.CurrentZoomFactor == 1)
            {
                return;
            }

            IShellZoomable zoomable = Diagram as IShellZoomable;
            if (zoomable != null)
            {
                zoomable.ZoomToFit();
                ShellZoomChanged(1d);
            }
        }
    }
}
