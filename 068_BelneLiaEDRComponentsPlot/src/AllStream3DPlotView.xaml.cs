/*
 * Keeps the plot's zoom, held in percent, in step with the zoom of the main shell window's active
 * document screen, which is held as a fraction where 1 means 100 percent. Mouse wheel and
 * double-click events copy the plot's current ZoomFactor to the shell. The shell sends its value
 * back through Zoom and ZoomToFit.
 */
using BelneLia.EDR.Infrastructure.Interfaces;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.EDR.Components.Plot
{
    public partial class AllStream3DPlotView : UserControl, IShellZoomable, IGraphicContent
    {
        public AllStream3DPlotView()
        {
            InitializeComponent();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Marking the wheel event handled stops parent handlers from getting it.
            e.Handled = true;

            if (PlotControlInstance.PlotCtrlOuter != null)
            {
                // Dividing by 100 converts percent to the shell's fraction, e.g. 150 becomes 1.5.
                SetCommonShellZoombarValue(PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
            }

            base.OnMouseWheel(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            if (PlotControlInstance.PlotCtrlOuter != null)
            {
                SetCommonShellZoombarValue(PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
            }

            e.Handled = true;
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Returns without change when there is no shell window, no active screen, or the value
        /// already matches.
        /// </summary>
        private void SetCommonShellZoombarValue(double dPlotZoomFactor)
        {
            double dValueToSet = dPlotZoomFactor;

            var shellWindow = Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;
            if (shellWindow == null)
                return;

            var activeScreen = shellWindow.ActiveDocumentScreen;
            if (activeScreen == null)
                return;

            if (dValueToSet == activeScreen.Zoom)
                return;


            // Values strictly inside the range are copied; values outside are clamped, e.g. with a
            // range of 0.1 to 4, 5 becomes 4 and 0.05 becomes 0.1.
            if (dValueToSet > activeScreen.ZoomMinimum && dValueToSet < activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = dValueToSet;
                return;
            }


            if (dValueToSet < activeScreen.ZoomMinimum)
            {
                activeScreen.Zoom = activeScreen.ZoomMinimum;
                return;
            }


            if (dValueToSet > activeScreen.ZoomMaximum)
            {
                activeScreen.Zoom = activeScreen.ZoomMaximum;
                return;
            }
        }

        #region IShellZoomable Members

        public bool SupportsZoom
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// oldValue is ignored; the fraction is scaled back to percent, e.g. 0.75 becomes 75.
        /// </summary>
        public void Zoom(double oldValue, double newValue)
        {
            if (PlotControlInstance == null || PlotControlInstance.PlotCtrlOuter == null)
            {
                return;
            }

            PlotControlInstance.PlotCtrlOuter.ZoomFactor = newValue * 100;
        }

        public void ZoomToFit()
        {
            if (PlotControlInstance == null || PlotControlInstance.PlotCtrlOuter == null)
            {
                return;
            }

            // Fit means 100 percent on the plot; this method leaves the shell's value alone.
            PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
        }

        #endregion

        /// <summary>
        /// The attribute only describes the default for designers; the value starts false because
        /// that is the bool default.
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreZoom
        {
            get;
            set;
        }

        #region IGraphicContent Members

        public double GraphicZoomFactor
        {
            get
            {
                // Reports 1 when there is no inner plot.
                if (PlotControlInstance.PlotCtrlOuter == null)
                    return 1;
                else
                    return PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100;
            }
        }

        ICommand m_cmdZoomToFitCommand;
        public ICommand ZoomToFitCommand
        {
            get
            {
                // Created once and cached, so bindings always get the same instance.
                if (m_cmdZoomToFitCommand == null)
                {
                    m_cmdZoomToFitCommand = new DelegateCommand<object>(ExecuteZoomToFitCommand);
                }
                return m_cmdZoomToFitCommand;
            }
        }

        private void ExecuteZoomToFitCommand(object parameter)
        {
            if (PlotControlInstance.PlotCtrlOuter == null)
                return;
            PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
            // Reads back the 100 just set and pushes 1 to the shell so its zoombar matches.
            SetCommonShellZoombarValue(PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
        }

        #endregion
    }
}
