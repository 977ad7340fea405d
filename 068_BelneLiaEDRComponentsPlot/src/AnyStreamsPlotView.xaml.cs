/*
 * Hosts a plot control and keeps its zoom in step with the zoom bar of the shell's active document
 * screen. The plot keeps zoom as a percentage (100 means unscaled) while the shell uses a factor
 * (1.0), so every hand-off divides or multiplies by 100. Wheel, double-click and the zoom-to-fit
 * command push the plot's factor up to the shell through a clamping helper, and the shell pushes
 * its value down through Zoom.
 */
using System;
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
	/// Interaction logic for AnyStreamsPlotView.xaml
	/// </summary>
	public partial class AnyStreamsPlotView : UserControl, IShellZoomable, IGraphicContent
	{
		private ICommand m_cmdZoomToFitCommand;

		public AnyStreamsPlotView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handled is set before the base call so an enclosing viewer does not scroll; the plot's
		/// current percentage, e.g. 250, then reaches the shell as 2.5.
		/// </summary>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			// Don't scroll the content, allow the zooming to perform
			e.Handled = true;
			if (this.PlotControlInstance.PlotCtrlOuter != null)
			{
				this.SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
			}
			base.OnMouseWheel(e);
		}

		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			if (this.PlotControlInstance.PlotCtrlOuter != null)
			{
				this.SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
			}
			e.Handled = true;
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// Returns early when the main window is not the common shell, no document screen is active
		/// or the value already matches; otherwise stores the factor, or the screen's minimum or
		/// maximum when the factor lies outside them.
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
		/// oldValue is not used; a shell factor of 1.5 becomes a plot percentage of 150.
		/// </summary>
		public void Zoom(double oldValue, double newValue)
		{
			if (this.PlotControlInstance == null || this.PlotControlInstance.PlotCtrlOuter == null)
				return;
			this.PlotControlInstance.PlotCtrlOuter.ZoomFactor = newValue * 100;
		}

		public void ZoomToFit()
		{
			if (this.PlotControlInstance == null)
				return;

			this.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;
		}
		#endregion

		#region IGraphicContent Members	
		/// <summary>
		/// Reports 1.0 while the inner plot control is absent.
		/// </summary>
		public double GraphicZoomFactor
		{
			get
			{
				if (this.PlotControlInstance.PlotCtrlOuter == null)
					return 1.0;
				return this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100;
			}
		}

		#endregion IGraphicContent Members	

		#region ZoomToFitCommand
		/// <summary>
		/// Built on first read and cached, so every binding gets the same command instance.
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
		/// Resets the plot to 100 percent and then sets the shell zoom bar to 1.0, whereas
		/// ZoomToFit changes only the plot.
		/// </summary>
		private void ExecuteZoomToFitCommand(Object parameter)
		{
			if (this.PlotControlInstance.PlotCtrlOuter == null)
				return;
			this.PlotControlInstance.PlotCtrlOuter.ZoomFactor = 100;

			this.SetCommonShellZoombarValue(this.PlotControlInstance.PlotCtrlOuter.ZoomFactor / 100);
		}

		[DefaultValue(false)]
		public bool IgnoreZoom { get; set; }
		#endregion
	}
}
