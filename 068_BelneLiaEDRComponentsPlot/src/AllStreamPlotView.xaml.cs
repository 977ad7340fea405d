/*
 * Hosts a plot inside the common shell and keeps two zoom scales in step. The inner plot control
 * stores zoom as a percentage, while the shell's zoom bar and the shell zoom interface use a
 * ratio, so values are divided or multiplied by 100 when they cross over. Zoom, ZoomToFit and
 * ZoomToFitCommand come from the shell side and push a new percentage into the plot. Mouse wheel
 * and double click go the other way: they read the plot's percentage and push it to the active
 * document screen's zoom bar through SetCommonShellZoombarValue.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Interaction logic for AllStreamPlotView.xaml
    /// </summary>
    public partial class AllStreamPlotView : UserControl, IShellZoomable, IGraphicContent
    {
        /// <summary>
        /// Created on the first read of ZoomToFitCommand and reused afterwards, so bindings always
        /// receive the same command instance.
        /// </summary>
        private ICommand m_cmdZoomToFitCommand;
        #region Constructor Overrides

        /// <summary>
        /// Initializes a new instance of the AllStreamPlotView Interaction Logic.
        /// </summary>
        public AllStreamPlotView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Synchronises the shell zoom bar with the plot zoom factor.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Marking the event handled stops the routed wheel event from bubbling on to ancestor
            // elements.
            e.Handled = true;
            if (this.PlotControlInstance.PlotCtrlOuter != null)
            {
                // For example, a plot zoom factor of 150 percent becomes a shell zoom of 1.5.
                SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
            }

            base.OnMouseWheel(e);
        }
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // PISDEAA1-1642

            if (this.PlotControlInstance.PlotCtrlOuter != null)
            {
                SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
            }
            e.Handled = true;
            base.OnMouseDoubleClick(e);
        }
        #endregion

        #region History
        /// <summary>
        /// Writes the ratio to the active document screen's Zoom, clamped to its ZoomMinimum and
        /// ZoomMaximum. It returns without change when the main window is not a CommonShellWindow,
        /// when no document screen is active, or when the value already matches.
        /// </summary>
        private void SetCommonShellZoombarValue(double dPlotZoomFactor)
        {
            var dCalculatedZoom = dPlotZoomFactor;
            CommonShellWindow commonShellWindow = Application.Current.MainWindow as CommonShellWindow;
            if (commonShellWindow == null) { return; }

            ScreenContentControl theZoomableControl = commonShellWindow.ActiveDocumentScreen;
            if (theZoomableControl == null) { return; }

            if (dCalculatedZoom == theZoomableControl.Zoom) { return; }

            // The bounds are exclusive. With ZoomMaximum 2.0, a ratio of 2.5 is set to 2.0, while
            // a ratio exactly equal to a bound matches none of the branches and leaves Zoom as it
            // was.
            if (dCalculatedZoom > theZoomableControl.ZoomMinimum && dCalculatedZoom < theZoomableControl.ZoomMaximum)
            {
                theZoomableControl.Zoom = dCalculatedZoom;
            }
            else if (dCalculatedZoom < theZoomableControl.ZoomMinimum)
            {
                theZoomableControl.Zoom = theZoomableControl.ZoomMinimum;
            }
            else if (dCalculatedZoom > theZoomableControl.ZoomMaximum)
            {
                theZoomableControl.Zoom = theZoomableControl.ZoomMaximum;
            }
        }
        #endregion



        #region Properties

        // PISDEAA1-1642
        public bool SupportsZoom
        {
            get { return true; }
        }

        // PISDEAA1-1642
        /// <summary>
        /// Set the zoomlevel to the plot control.
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        public void Zoom(double oldValue, double newValue)
        {
            if (PlotControlInstance == null || PlotControlInstance.PlotCtrlOuter == null) { return; }
            // The previous value is not used; a shell zoom of 0.75 sets the plot to 75 percent.
            // The shell zoom bar is not updated here.
            PlotControlInstance.PlotCtrlOuter.ZoomFactor = newValue * 100;
        }


        // PISDEAA1-1642
        /// <summary>
        /// Set zoom to Fit.
        /// </summary>
        public void ZoomToFit()
        {
            if (PlotControlInstance == null || PlotControlInstance.PlotCtrlOuter == null) { return; }
            // 100 percent is treated as the fit level; unlike ExecuteZoomToFitCommand, this does
            // not adjust the shell zoom bar.
            PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
        }

        

        // PISDEAA1-1642
        public double GraphicZoomFactor
        {
            get
            {
                // Without an inner plot, a neutral ratio of 1 is reported.
                if (PlotControlInstance.PlotCtrlOuter == null)
                { return 1; }

                return PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100;
            }
        }

        // PISDEAA1-1642
        public ICommand ZoomToFitCommand
        {
            get
            {
                if (this.m_cmdZoomToFitCommand == null)
                {
                    // The handler ignores the command parameter.
                    this.m_cmdZoomToFitCommand = new DelegateCommand<object>(this.ExecuteZoomToFitCommand);
                }

                return this.m_cmdZoomToFitCommand;
            }
        }


        /// <summary>
        /// Enable/Disable the zoom and pan feature.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }

        #endregion


        #region Methods

        /// <summary>
        /// Executes the Zoom to Fit Command.
        /// </summary>
        /// <param name="parameter">Command parameter.</param>
        // PISDEAA1-1642
        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (PlotControlInstance.PlotCtrlOuter == null)
            { return; }
            // After the reset to 100 percent, the next step moves the shell zoom bar to the
            // matching ratio of 1.
            PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;

            // PISDEAA1-1642: Adjust the CommonShell Zoom Bar
            SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
        }
        #endregion
    }
}
