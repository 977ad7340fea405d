using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Printing;
using System.Collections.ObjectModel;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// A renderable plot, used to display one or more plot frames
	/// </summary>
    public class Plot : IPlot, IPlotRender
    {
		#region Public Properties and such like

		/// <summary>
		/// A collection of frames being displayed in this plot
		/// </summary>
        public ReadOnlyCollection<IPlotFrame> Frames 
        {
            get
            {
				// By making this class the owner of plotFrames we can correctly track any modifications
				if (_readOnlyFrames == null)
					_readOnlyFrames = new ReadOnlyCollection<IPlotFrame>(_frames);
				return _readOnlyFrames;
            }
        }

		/// <summary>
		/// Gets/sets the current maximised frame based on its index
		/// Will return -1 if no frame is maximised
		/// </summary>
		public int MaximisedFrameIndex
		{
			get 
			{
				for (int i = 0; i < _frames.Count; i++)
					if (_frames[i].Maximised) 
						return i;
				return -1;
			}
			set 
			{
				// Writing the index marks exactly one frame maximised and clears the rest; -1 or
				// an out-of-range value un-maximises every frame.
				for (int i = 0; i < _frames.Count; i++)
					_frames[i].Maximised = i == value;
				// The set of drawn frames changes, so the next Draw must clear the canvas children
				// and redraw all frames.
				_clearVisuals = true;
			}
		}

		/// <summary>
		/// Gets/sets the current maximised frame
		/// Will return null if no frame is maximised
		/// </summary>
		public IPlotFrame MaximisedFrame 
		{
			get
			{
				int index = MaximisedFrameIndex;
				if (index == -1) return null;
				return _frames[index];
			}
			set
			{
				// A frame that is not in this plot gives IndexOf -1, which un-maximises every
				// frame rather than throwing.
				MaximisedFrameIndex = (value != null) ? _frames.IndexOf(value) : -1;
			}
		}

		/// <summary>
		/// Returns/sets the Background colour for the whole plot
		/// </summary>
        public Brush BackgroundColour 
        {
            get
            {
                return _backgroundColour;
            }
            set
            {
                if (value != _backgroundColour)
                {
                    _backgroundColour = value;
					// The canvas is updated straight away, so a new background shows without
					// waiting for a full redraw.
					_visual.Background = _backgroundColour;
                }
            }
        }

		/// <summary>
		/// Rearranges the way that graphs are laid out on a plot
		/// </summary>
		public PlotLayoutMode LayoutMode
		{
			get	{ return _layoutMode; }
			set	
			{ 
				if (value != _layoutMode) 
				{
					_layoutMode = value;
					// Changing the layout moves every frame, so the next Draw clears the canvas
					// and redraws everything.
					_clearVisuals = true;
				}
			}
		}

		/// <summary>
		/// Returns the currently selected frame on this Plot.
		/// Set to null to select a default frame (normally frame[0], or null if there are no frames)
		/// Note that attempting to set the SelectedFrame to a frame that is not in this plot
		/// will result in an Exception
		/// </summary>
		public IPlotFrame SelectedFrame
		{
			get { return _selectedFrame; }
			set 
			{
				if (value == null)
				{
					if (_frames.Count > 0)
						_selectedFrame = _frames[0];
					else
						_selectedFrame = null;
				}
				else
				{
					if (_frames.Contains(value))
					{
						if (_selectedFrame != value)
						{
							_selectedFrame = value;
						}
					}
					else
					{
						throw new ArgumentException((string)PlotSupport.Resources["unknownFrameError"]);
					}
				}

				// Ensure active graph layout is consistent if there is a maximised frame
				IPlotFrame maximised = MaximisedFrame;
				if ((maximised != null) && (_selectedFrame != maximised))
					MaximisedFrame = _selectedFrame;
			}
		}
		#endregion

		#region IPlot Methods
		/// <summary>
		/// Use a standard implementation of the IPlotRender
		/// </summary>
		public IPlotRender Renderer
		{
			get { return this; }
		}
		/// <summary>
		/// Create and add a new plot frame to this plot
		/// Specify the area on the plot that the frame will cover,
		/// and the way the graph underneath it is to be displayed
		/// </summary>
		public IPlotFrame CreateFrame(Rect frameArea, IGraphLayout graphLayout)
		{
			IPlotFrame plotFrame = new PlotFrame(this);
			plotFrame.FrameArea = frameArea;
			if (graphLayout == null)
				graphLayout = new Graph().GraphLayout;
			plotFrame.GraphLayout = graphLayout;
			_frames.Add(plotFrame);
			// The first frame created becomes the selected frame; frames added later leave the
			// selection alone.
			if (_selectedFrame == null)
				_selectedFrame = plotFrame; 
			return plotFrame;
		}

		/// <summary>
		/// Deletes the specified frame from the plot
		/// </summary>
        public void DeleteFrame(IPlotFrame plotFrame)
        {
			if (_frames.Contains(plotFrame))
			{
				_frames.Remove(plotFrame);
				// Going through the SelectedFrame setter with null falls back to frame 0, or to
				// null once the list is empty.
				if (_selectedFrame == plotFrame)
					SelectedFrame = null;
				_clearVisuals = true;
			}
			else
				throw new ArgumentException((string)PlotSupport.Resources["unrecognisedIPlotFrameError"], "plotFrame");
        }
		
		/// <summary>
		/// Deletes all frames forming this plot
		/// </summary>
        public void ClearFrames()
        {
			_frames.Clear();
			_selectedFrame = null;
			_clearVisuals = true;
        }
		#endregion

		#region IPlotRender Methods
        /// <summary>
        /// Initialise all frames within this plot from scratch
        /// </summary>
        public void RenderInitialise()
        {
            foreach (IPlotFrame frame in _frames)
                frame.Renderer.RenderInitialise();
        }

		#region Public Events
		#endregion

		#region Public Properties and such like
		/// <summary>
		/// Returns the Visual object which is displayed by this IPlotRender
		/// </summary>
		public Visual Visual
		{
			get 
			{
				// The canvas is pointed back at this plot each time it is fetched, so its Plot
				// link stays current.
				if (_visual.Plot != this)
					_visual.Plot = this;
				return _visual;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Draw or redraw all frames within this plot
		/// </summary>
		/// <param name="renderArea">The area on the plot to be drawn/redrawn</param>
		/// <param name="refreshAll">True to force a redraw of the entire frame, false to draw only things that have changed</param>
		public void Draw(ref Rect renderArea, bool refreshAll)
        {
			// A pending structural change forces a full redraw even when the caller asked only for
			// changes.
			bool refreshAllFrames = refreshAll || _clearVisuals;
			// A new render area changes every frame's pixel rectangle, so all frames are resized
			// and redrawn.
			if (renderArea != _renderArea)
			{
				_renderArea = renderArea;
				_visual.Width = _renderArea.Width;
				_visual.Height = _renderArea.Height;
				refreshAllFrames = true;
			}
			if (_clearVisuals)
				_visual.ClearVisualChildren();
			// The flag is reset before any frame is drawn, so a flag set during drawing waits for
			// the next Draw.
			_clearVisuals = false;

			// If there is a maximised frame, only draw that frame
			IPlotFrame maximised = MaximisedFrame;
			if (maximised == null)
			{
				foreach (IPlotFrame frame in _frames)
					DrawFrame(frame, ref renderArea, refreshAllFrames);
			}
			else
			{
				// Draw only the maximised frame
				DrawFrame(maximised, ref renderArea, refreshAllFrames);
			}
		    _visual.InvalidateArrange();
        }

        /// <summary>
        /// Returns the fraction (0 to 1) of the plot given to the frame at this position. A
        /// position outside 0..count-1, including count of 0, gives an empty rect.
        /// </summary>
        Rect GetGraphCoords(int position, int count)
        {
            Rect result = new Rect();

            if ((position < 0) || (position >= count))
                return result;


            switch (_layoutMode)
            {
                case PlotLayoutMode.AutoRows:
                    result.X = 0.0;
                    result.Width = 1.0;
        		    // Equal horizontal bands; e.g. position 1 of 4 gives Y 0.25 and Height 0.25.
        		    result.Y = (float)position/(float)count;
                    result.Height = (((float)position+1)/(float)count)-result.Y;
                    break;
                case PlotLayoutMode.AutoColumns:
                    result.X = (float)position/(float)count;
                    result.Width = (((float)position+1)/(float)count)-result.X;
		            result.Y = 0.0;
                    result.Height = 1.0;
                    break;
                default:
				    // Grid: columns = ceil(sqrt(count)) and rows = ceil(count/columns), but X is
				    // cut by rows and Y by columns. E.g. count 5 gives columns 3 and rows 2;
				    // position 4 gives X 0, Width 0.5, Y 2/3, Height 1/3.
				    int columns = (int)Math.Ceiling(Math.Sqrt(count));
				    int rows = (int)Math.Ceiling((double)count / (double)columns);
				    int column = position % rows;
				    int row = position / rows;
				    result.X = (float)column/(float)rows;
				    result.Width = (((float)column+1)/(float)rows)-result.X;
				    result.Y = (float)row/(float)columns;
				    result.Height = (((float)row+1)/(float)columns)-result.Y;
                    break;
			}

            return result;
        }

        void DrawFrame(IPlotFrame frame, ref Rect renderArea, bool refreshAll)
        {
            Rect frameArea;
            Rect graphArea;
            if (!frame.Maximised)
            {
                frameArea = frame.FrameArea;
                // Every bit of AutoMask must be set for the automatic layout to replace the
                // frame's own FrameArea.
                if ((_layoutMode & PlotLayoutMode.AutoMask) == PlotLayoutMode.AutoMask)
                    frameArea = GetGraphCoords(_frames.IndexOf(frame), _frames.Count);

				graphArea = new Rect(
					renderArea.Width*frameArea.Left,
					renderArea.Height*frameArea.Top,
					renderArea.Width*frameArea.Width,
					renderArea.Height*frameArea.Height);
            }
            else
            {
				// A maximised frame ignores its FrameArea and fills the whole render area.
				graphArea = new Rect(0.0, 0.0, renderArea.Width, renderArea.Height);
            }

            if ((graphArea.Width <= 0) || (graphArea.Height <= 0))
                return; // Pointless to draw something with zero area...

            // Deal with any graph scrollbars
            Rect frameRenderArea = graphArea;
            System.Windows.Controls.Primitives.ScrollBar horizontalScrollBar = null;
            System.Windows.Controls.Primitives.ScrollBar verticalScrollBar = null;
            IScrollableGraph scrollableGraph = frame.GraphLayout as IScrollableGraph;
            if (scrollableGraph != null)
            {
                horizontalScrollBar = scrollableGraph.HorizontalScrollBar;
                verticalScrollBar = scrollableGraph.VerticalScrollBar;

                if (horizontalScrollBar != null)
                {
                    if (horizontalScrollBar.Visibility == Visibility.Visible)
                    {
                        // Scrollbar is visible, resize the main frame down to accommodate it

                        graphArea.Height -= 18;
                    }
                    else
                    {
                        // The horizontal scrollbar is not visible, remove it from the visual children
                        _visual.RemoveChildVisual(horizontalScrollBar);
                        horizontalScrollBar = null;
                    }
                }
                if (verticalScrollBar != null)
                {
                    if (verticalScrollBar.Visibility == Visibility.Visible)
                    {
                        // Scrollbar is visible, resize the main frame down to accommodate it

                        graphArea.X += 18;
                        graphArea.Width -= 18;
                    }
                    else
                    {
                        // The vertical scrollbar is not visible, remove it from the visual children
                        _visual.RemoveChildVisual(verticalScrollBar);
                        verticalScrollBar = null;
                    }
                }

                // Update the scrollbar positions & dimensions
                if (horizontalScrollBar != null)
                {
                    Canvas.SetLeft(horizontalScrollBar, graphArea.X);
                    Canvas.SetTop(horizontalScrollBar, graphArea.Bottom);
                    horizontalScrollBar.Width = graphArea.Width-1; // NB: This "1" seems to help avoid a tiny artifact
                }
                if (verticalScrollBar != null)
                {
                    Canvas.SetLeft(verticalScrollBar, frameRenderArea.X);
                    Canvas.SetTop(verticalScrollBar, frameRenderArea.Y+1);
                    verticalScrollBar.Height = graphArea.Height-1;
                }
            }

			// Create/update and render into this frame's PlotFrameVisual
			IPlotRender plotRenderer = frame.Renderer;
			// Every frame renderer is taken to be a PlotFrameVisual; any other Visual makes this
			// null and the next line throws.
			PlotFrameVisual plotFrameVisual = plotRenderer.Visual as PlotFrameVisual;
			plotFrameVisual.BorderRenderArea = frameRenderArea;
			Pen borderPen = null;
            // The selected-frame border is drawn only when more than one frame is present.
            if ((frame == _selectedFrame) && (_frames.Count > 1))
            {
                // Selected indicator
                borderPen = PlotSupport.SelectedBorderPen;
            }
			plotFrameVisual.DrawFrameBorder(borderPen);
			plotRenderer.Draw(ref graphArea, refreshAll);
			// Ensure that the PlotFrameVisual is directly displayed by this Plot
			if (!_visual.ChildVisuals.Contains(plotRenderer.Visual))
				_visual.AddChildVisual(plotRenderer.Visual);

			// Same with scrollbars
            if ((horizontalScrollBar != null) && !_visual.ChildVisuals.Contains(horizontalScrollBar))
                _visual.AddChildVisual(horizontalScrollBar);
            if ((verticalScrollBar != null) && !_visual.ChildVisuals.Contains(verticalScrollBar))
                _visual.AddChildVisual(verticalScrollBar);
		}
        #endregion
		#endregion

		#region Private Variables
		/// <summary>
		/// The backing list of individual graph frames on this plot
		/// </summary>
		List<IPlotFrame> _frames = new List<IPlotFrame>();

		/// <summary>
		/// Holds the official read-only container of frames that is public for this plot 
		/// </summary>
		ReadOnlyCollection<IPlotFrame> _readOnlyFrames;

		/// <summary>
		/// The current rendering area
		/// </summary>
		Rect _renderArea;

		/// <summary>
		/// Stores the current setting for the background colour
		/// </summary>
		Brush _backgroundColour = Brushes.Transparent;

		/// <summary>
		/// Holds the PlotCanvas object that contains visuals for all graph frames in this plot.
		/// It starts with the default transparent background, so it is hit-testable.
		/// </summary>
		PlotCanvas _visual = new PlotCanvas() { Background = Brushes.Transparent };

		/// <summary>
		/// Tracks the currently selected frame on this plot, or null when there are no frames
		/// </summary>
		IPlotFrame _selectedFrame;

		/// <summary>
		/// Tracks how the graphs are to be displayed in each frame
		/// </summary>
		PlotLayoutMode _layoutMode = PlotLayoutMode.Manual;

		/// <summary>
		/// Set to true when something major happens on this plot where the displayed visual should be refreshed
		/// e.g. create/destroyed frames, setting layout mode etc
		/// </summary>
		bool _clearVisuals;
		#endregion
	}
}
