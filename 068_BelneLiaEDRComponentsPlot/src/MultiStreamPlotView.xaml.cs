/*
 * Keeps a plot's zoom and the shell's active document zoom in step. The plot control holds zoom as
 * a percentage while the shell uses a factor, so values are divided by 100 on the way to the shell
 * and multiplied by 100 on the way back. Mouse wheel, double-click and the zoom-to-fit command
 * read the plot's current zoom and push it to the shell's active screen, clamped to that screen's
 * limits. The shell drives the plot through Zoom and ZoomToFit.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Interaction logic for MultiStreamPlotView.xaml
    /// </summary>
    public partial class MultiStreamPlotView : UserControl, IShellZoomable, IGraphicContent
    {
        public MultiStreamPlotView()
        {
            InitializeComponent();
        }

        ICommand m_cmdZoomToFitCommand = null;

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Marking the wheel event handled stops it from bubbling on to parent elements.
            e.Handled = true;

            if (plotView.PlotControlInstance.PlotCtrlOuter != null)
                this.SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100.0);

            base.OnMouseWheel(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            if (plotView.PlotControlInstance.PlotCtrlOuter != null)
                this.SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100.0);

            e.Handled = true;
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Converts nothing itself and only clamps: with a factor of 2.5 and a screen maximum of
        /// 2.0, the screen zoom becomes 2.0. A factor exactly equal to either limit matches no
        /// branch and leaves the screen zoom unchanged.
        /// </summary>
        private void SetCommonShellZoombarValue(double dPlotZoomFactor)
        {
            double zoom = dPlotZoomFactor;
            CommonShellWindow commonShellWindow = Application.Current.MainWindow as CommonShellWindow;
            if (commonShellWindow == null)
                return;

            ScreenContentControl activeScreen = commonShellWindow.ActiveDocumentScreen;
            if (activeScreen == null)
                return;

            // An unchanged value returns before the screen's Zoom setter is touched.
            if (zoom == activeScreen.Zoom)
            {
                return;
            }

            if (zoom > activeScreen.ZoomMinimum && zoom < activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = zoom;
                return;
            }
            else if (zoom < activeScreen.ZoomMinimum)
            {
                activeScreen.Zoom = activeScreen.ZoomMinimum;
                return;
            }
            else if (zoom > activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = activeScreen.ZoomMaximum;
                return;
            }
        }

        public bool SupportsZoom
        {
            get { return true; }
        }

        public void Zoom(double oldValue, double newValue)
        {
            if (plotView.PlotControlInstance == null || plotView.PlotControlInstance.PlotCtrlOuter == null)
            {
                return;
            }
            // A shell factor of 1.5 becomes a plot ZoomFactor of 150.
            plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = newValue * 100;
        }

        public void ZoomToFit()
        {
            if (plotView.PlotControlInstance == null)
            {
                return;
            }
            // Resets the plot to 100 percent, a factor of 1, without updating the shell's zoombar.
            plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
        }

        public double GraphicZoomFactor
        {
            get
            {
                if (plotView.PlotControlInstance.PlotCtrlOuter == null)
                    return 1;

                // Gives 1, the same as 100 percent, when there is no outer plot control.
                return plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100;
            }
        }

        public ICommand ZoomToFitCommand
        {
            get
            {
                // Builds the command once and caches it, so every binding gets the same instance.
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
                }

                return m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (plotView.PlotControlInstance.PlotCtrlOuter == null)
                return;

            plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;

            // Pushes the reset value of 1.0 to the shell so its zoombar matches the plot.
            this.SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100.0);
        }

        [DefaultValue(false)]
        public bool IgnoreZoom { get; set; }
    }
}
