/*
 * Wraps a nested plot view and ties its zoom to the zoom bar of the shell's active document
 * screen, reaching the plot through plotView.PlotControlInstance. Zoom is a percentage on the plot
 * side and a factor on the shell side, so values are divided by 100 going up and multiplied by 100
 * coming down. User input and the zoom-to-fit command send the plot's factor to the shell through
 * a clamping helper, while the shell drives the plot through Zoom and ZoomToFit.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.EDR.Components.Plot
{
	/// <summary>
	/// Interaction logic for MultiStream3DPlotView.xaml
	/// </summary>
	public partial class MultiStream3DPlotView : System.Windows.Controls.UserControl, IShellZoomable, IGraphicContent
	{
		private ICommand m_cmdZoomToFitCommand;

		public MultiStream3DPlotView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Handled is set first so the wheel zooms rather than scrolling a containing viewer; the
		/// zoom bar then picks up the plot's percentage, 80 becoming 0.8.
		/// </summary>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			// Don't scroll the content, allow the zooming to perform
			e.Handled = true;
			if (plotView.PlotControlInstance.PlotCtrlOuter != null)
			{
				this.SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
			}
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// A double-click also reports the plot's current zoom to the shell and is marked handled.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			if (plotView.PlotControlInstance.PlotCtrlOuter != null)
			{
				this.SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
			}
			e.Handled = true;
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// Exits early without a shell window, without an active screen or when nothing would
		/// change; a factor below ZoomMinimum or above ZoomMaximum is replaced by that bound, so
		/// 12.0 against a maximum of 8.0 stores 8.0.
		/// </summary>
		private void SetCommonShellZoombarValue(double dPlotZoomFactor)
		{
			double dShapeZoomFactor = dPlotZoomFactor;

			CommonShellWindow mainWindow = System.Windows.Application.Current.MainWindow as CommonShellWindow;
			if (mainWindow == null)
				return;

			ScreenContentControl activeScreen = (ScreenContentControl)mainWindow.ActiveDocumentScreen;
			if (activeScreen == null)
				return;

			if (dShapeZoomFactor == activeScreen.Zoom)
				return;

			if (dShapeZoomFactor > activeScreen.ZoomMinimum && dShapeZoomFactor < activeScreen.ZoomMaximum)
			{
				activeScreen.Zoom = dShapeZoomFactor;
			}
			else if (dShapeZoomFactor < activeScreen.ZoomMinimum)
			{
				activeScreen.Zoom = activeScreen.ZoomMinimum;
			}
			else if (dShapeZoomFactor > activeScreen.ZoomMaximum)
			{
				activeScreen.Zoom = activeScreen.ZoomMaximum;
			}
		}

		#region Implementation of IShellZoomable

		public bool SupportsZoom { get { return true; } }

		/// <summary>
		/// Both levels of the nested control are checked before applying; newValue 0.5 sets the
		/// plot to 50.
		/// </summary>
		public void Zoom(double oldValue, double newValue)
		{
			if (plotView.PlotControlInstance == null || plotView.PlotControlInstance.PlotCtrlOuter == null)
				return;
			plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = newValue * 100;
		}

		/// <summary>
		/// Resets the plot to 100 percent without touching the shell zoom bar.
		/// </summary>
		public void ZoomToFit()
		{
			if (plotView.PlotControlInstance == null || plotView.PlotControlInstance.PlotCtrlOuter == null)
				return;

			plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
		}
		#endregion

		#region IGraphicContent Members	
		/// <summary>
		/// 1.0 stands for no scaling while the inner plot control is absent.
		/// </summary>
		public double GraphicZoomFactor
		{
			get
			{
				if (plotView.PlotControlInstance.PlotCtrlOuter == null)
					return 1.0;
				return plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100;
    		}
		}

		#endregion IGraphicContent Members	

		#region ZoomToFitCommand
		/// <summary>
		/// Created lazily on first access and reused afterwards.
		/// </summary>
		public ICommand ZoomToFitCommand
		{
			get
			{
				if (m_cmdZoomToFitCommand == null)
				{
					m_cmdZoomToFitCommand = new DelegateCommand<Object>(this.ExecuteZoomToFitCommand);
				}
				return m_cmdZoomToFitCommand;
			}
		}

		/// <summary>
		/// After the reset to 100 percent, the shell zoom bar is set to 1.0 so both sides agree.
		/// </summary>
		private void ExecuteZoomToFitCommand(Object parameter)
		{
			if (plotView.PlotControlInstance.PlotCtrlOuter == null)
				return;
			plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
    
			SetCommonShellZoombarValue(plotView.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
		}

		[DefaultValue(false)]
		public bool IgnoreZoom { get; set; }
		#endregion
	}
}
