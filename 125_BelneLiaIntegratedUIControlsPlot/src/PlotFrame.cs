using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// A PlotFrame displays one Graph only within a Plot.
	/// </summary>
    public class PlotFrame : IPlotFrame, IPlotRender
    {
		#region Public Events
        #endregion

        #region Public Properties and such like
		/// <summary>
		/// The plot is kept so that setting Maximised can tell the parent which frame is now
		/// maximised.
		/// </summary>
		public PlotFrame(IPlot plot)
		{
			_parentPlot = plot;
		}

		public IGraphLayout GraphLayout
		{
			get { return _graphLayout; }
			set 
			{
				if (_graphLayout != value)
				{
					_graphLayout = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// This Plot Frame displays a standard IPlotRender, so
		/// provides a reference to a reader-only interface so
		/// that outside code can access this
		/// </summary>
		public IPlotRender Renderer
		{
			get { return this; }
		}

		/// <summary>
		/// Returns/sets the area on the plot that the frame will be drawn in
		/// </summary>
		public Rect FrameArea
		{
			get { return _frameArea; }
			set 
			{ 
				if (_frameArea != value) 
				{
					_frameArea = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Returns/sets whether the graph for this frame will be maximised within
		/// the window (even if window is bigger than frame area)
		/// </summary>
		public bool Maximised
		{
			get { return _maximised; }
			set 
			{ 
				if (value != _maximised) 
				{
					_maximised = value;
					_refreshRequired = true;
					if (_parentPlot != null)
						_parentPlot.MaximisedFrame = value ? this : null;
				}
			}
		}
        #endregion

        #region Public Methods
        public void RenderInitialise()
        {
			// Ensure we have a PlotFrameVisual to work with
			_visual.PlotFrame = this;
			// Throws if GraphLayout has not been set yet.
			_visual.PlotFrame.GraphLayout.Renderer.RenderInitialise();
        }


		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			// After a layout or area change the old graph visuals are dropped before the graph is
			// added again.
			if (_refreshRequired) 
			{
				_visual.Children.Clear();
				_refreshRequired = false;
			}

			GraphLayout.Renderer.Draw(ref renderArea, refreshAll);
			if (!_visual.Children.Contains(GraphLayout.Renderer.Visual))
				_visual.Children.Add(GraphLayout.Renderer.Visual);

			// Ensure that any MouseDown/MouseUp events have a reliable layout to test against
			_visual.GraphRenderArea = renderArea;
		}
			
		/// <summary>
		/// Property wrapper for get/set of renderer's Visual object
		/// </summary>
		public Visual Visual
		{
			get { return _visual; }
		}
        #endregion

		#region Private Variables
		IPlot _parentPlot;
		IGraphLayout _graphLayout;
		bool _maximised;
		bool _refreshRequired = true;
		Rect _frameArea = Rect.Empty;
		PlotFrameVisual _visual = new PlotFrameVisual();
		#endregion
	}
}
