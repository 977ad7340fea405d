using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// the Plot is the root object for the hierarchy where the client application requests plots to
	/// be drawn. Plot is a leaf node of the hierarchy and its primary purpose is to manage a list
	/// of Plot Frames.
	/// </summary>
	/// <remarks>
	/// A single Plot object can be used to render any number of Plot Frames, in a variety of manners
	/// such as rendering each PlotFrame to its specified region, or rendering each PlotFrame to a
	/// fraction of the available area. Only a single GraphLayout and Graph is rendered per Plot Frame,
	/// however, the PlotFrame provides the properties that can be configured independently for each plot or
	/// to each other.
	/// </remarks>
	public class Plot : IPlot, IPlotRender
	{
		/// <summary>
		/// See <see cref="IPlot.Frames"/> 
		/// </summary>
		public ReadOnlyCollection<IPlotFrame> Frames
		{
			get
			{
				// The wrapper is created once and kept; it is a live view over _frames, so later
				// adds and deletes show through it.
				if (_readOnlyFrames == null)
				{
					_readOnlyFrames = new ReadOnlyCollection<IPlotFrame>(_frames);
				}
				return _readOnlyFrames;
			}
		}

		/// <summary>
		/// See <see cref="IPlot.MaximisedFrameIndex"/> 
		/// </summary>
		public int MaximisedFrameIndex
		{
			get
			{
				// find the maximised PlotFrame
				for (int x = 0; x < _frames.Count; x++)
				{
					if (_frames[x].Maximised)
					{
						return x;
					}
				}
				return -1;
			}
			set
			{
				// set maximised PlotFrame
				for (int x = 0; x < _frames.Count; x++)
				{
					_frames[x].Maximised = x == value;
				}

				// Maximising changes which frames are drawn, so the canvas children are cleared on
				// the next Draw.
				_clearVisuals = true;
			}
		}

		/// <summary>
		/// See <see cref="IPlot.MaximisedFrame"/> 
		/// </summary>
		public IPlotFrame MaximisedFrame
		{
			get
			{
				int maxIndex = MaximisedFrameIndex;

				if (maxIndex == -1)
				{
					return null;
				}
				return _frames[maxIndex];
			}
			set
			{
				// A frame not in this plot gives an IndexOf of -1, which clears the maximised
				// state rather than failing.
				MaximisedFrameIndex = value != null ? _frames.IndexOf(value) : -1;
			}
		}

		/// <summary>
		/// See <see cref="IPlot.BackgroundColour"/> 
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
					_visual.Background = _backgroundColour;
				}
			}
		}

		/// <summary>
		/// See <see cref="IPlot.LayoutMode"/> 
		/// </summary>
		public PlotLayoutMode LayoutMode
		{
			get
			{
				return _layoutMode;
			}
			set
			{
				if (value != _layoutMode)
				{
					_layoutMode = value;
					_clearVisuals = true;
				}
			}
		}

		/// <summary>
		/// See <see cref="IPlot.SelectedFrame"/> 
		/// </summary>
		public IPlotFrame SelectedFrame
		{
			get
			{
				return _selectedFrame;
			}
			set
			{
				// Null falls back to the first frame, so a plot with frames always has a selection
				// after this call.
				if (value == null)
				{
					if (_frames.Count > 0)
					{
						_selectedFrame = _frames[0];
					}
					else
					{
						_selectedFrame = null;
					}
				}
				else if (_frames.Contains(value))
				{
					if (_selectedFrame != value)
					{
						_selectedFrame = value;
					}
				}
				else
				{
					// A frame owned by another plot, or already deleted, is rejected here.
					throw new ArgumentException((string)PlotSupport.Resources["unknownFrameError"]);
				}

				// make sure the selected stays maximised
				IPlotFrame maxFrame = MaximisedFrame;
				if (maxFrame != null && _selectedFrame != maxFrame)
				{
					MaximisedFrame = _selectedFrame;
				}
			}
		}

		/// <summary>
		/// See <see cref="IPlot.Renderer"/> 
		/// </summary>
		public IPlotRender Renderer
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// See <see cref="IPlot.CreateFrame(Rect, IGraphLayout)"/> 
		/// </summary>
		public IPlotFrame CreateFrame(Rect frameArea, IGraphLayout graphLayout)
		{
			IPlotFrame plotFrame = new PlotFrame(this);
			plotFrame.FrameArea = frameArea;

			// A null layout gets a fresh default Graph, so every frame has a GraphLayout;
			// DrawFrame reads GraphLayout.Graph without a null check.
			if (graphLayout == null)
			{
				graphLayout = new Graph().GraphLayout;
			}
			plotFrame.GraphLayout = graphLayout;

			_frames.Add(plotFrame);

			// The first frame created becomes the selection; later frames do not take it over.
			if (_selectedFrame == null)
			{
				_selectedFrame = plotFrame;
			}

			return plotFrame;
		}

		/// <summary>
		/// See <see cref="IPlot.DeleteFrame"/> 
		/// </summary>
		public void DeleteFrame(IPlotFrame plotFrame)
		{
			if (_frames.Contains(plotFrame))
			{
				// The frame's visual is emptied and unhooked from the frame and scroll bars before
				// removal, so it holds no references once dropped from the canvas.
				PlotFrameVisual visual = plotFrame.Renderer.Visual as PlotFrameVisual;
				if (visual != null)
				{
					visual.Children.Clear();
					visual.PlotFrame = null;
					visual.HScroll = null;
					visual.VScroll = null;
				}

				_frames.Remove(plotFrame);
				plotFrame.GraphLayout = null;

				_clearVisuals = true;

				// The public setter is used so the selection falls back to the first remaining
				// frame and the maximised state follows it.
				if (_selectedFrame == plotFrame)
				{
					SelectedFrame = null;
				}
			}
			else
			{
				throw new ArgumentException((string)PlotSupport.Resources["unrecognisedIPlotFrameError"], "plotFrame");
			}
		}

		/// <summary>
		/// Deletes all Plot Frames in Plot
		/// </summary>
		public void ClearFrames()
		{
			// Deleting from the end keeps the remaining indices valid while the list shrinks.
			for (int i = _frames.Count - 1; i >= 0; i--)
			{
				DeleteFrame(_frames[i]);
			}
			// Set explicitly, though the last DeleteFrame already leaves it null when every frame
			// is gone.
			_selectedFrame = null;
			_clearVisuals = true;
		}

		/// <summary>
		/// See <see cref="IPlotRender.RenderInitialise"/> 
		/// </summary>
		public void RenderInitialise()
		{
			foreach (IPlotFrame frame in _frames)
			{
				frame.Renderer.RenderInitialise();
			}
		}

		/// <summary>
		/// See <see cref="IPlotRender.Visual"/> 
		/// </summary>
		public System.Windows.Controls.Canvas Visual
		{
			get
			{
				// The canvas is bound to this plot when first read, so it can call back into it.
				if (_visual.Plot != this)
				{
					_visual.Plot = this;
				}
				return _visual;
			}
		}

		/// <summary>
		/// See <see cref="IPlotRender.Draw"/> 
		/// </summary>
		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			// assume that the visual should be refreshed fully (if refreshAll is true) or partially
			// (if some visual needs to be cleared)
			bool refreshVisuals = refreshAll || _clearVisuals;

			// if the render area has changed, remove the existing visuals
			if (renderArea != _renderArea)
			{
				_renderArea = renderArea;

				// save the current renderArea for use during the dragging
				_visual.RenderArea = renderArea;

				// draw all the visuals
				refreshVisuals = true;

				_visual.Children.Clear();
			}

			// if there are specific visuals to clear out, devoid of a change in the render area
			if (_clearVisuals)
			{
				// This also covers the case where the area changed, where the children were
				// already cleared above.
				_visual.Children.Clear();
			}

			// Reset before drawing, so a change made while frames draw is kept for the next Draw.
			_clearVisuals = false;

			// draw all the frames, or just the selected frame
			IPlotFrame maxFrame = MaximisedFrame;
			if (maxFrame == null)
			{
				foreach (IPlotFrame frame in _frames)
				{
					DrawFrame(frame, ref renderArea, refreshVisuals);
				}
			}
			else
			{
				DrawFrame(maxFrame, ref renderArea, refreshVisuals);
			}
		}


		/// <summary>
		/// Returns a rectangle in fractions of the render area (0 to 1) for the frame at position
		/// out of count; an out-of-range position gives an empty rectangle, which DrawFrame then
		/// skips.
		/// </summary>
		private Rect GetGraphCoords(int position, int count)
		{
			Rect rect = new Rect();

			// check for an invalid index
			if (position < 0 || position >= count)
			{
				return rect;
			}

			// calculate the positions based upon the mode
			switch (_layoutMode)
			{
				case PlotLayoutMode.AutoRows:
					// generate left to right bands
					rect.X = 0.0;
					rect.Width = 1.0;
					// Example: position 1 of count 3 gives Y of about 0.333 and Height of about
					// 0.333. Height is worked out from the next edge, so the bands meet with no
					// gap from rounding.
					rect.Y = (float)position / (float)count;
					rect.Height = (float)(position + 1) / (float)count - rect.Y;
					break;
				case PlotLayoutMode.AutoColumns:
					// generate left to right bands
					rect.X = (float)position / (float)count;
					rect.Width = (float)(position + 1) / (float)count - rect.X;
					rect.Y = 0.0;
					rect.Height = 1.0;
					break;
				default:
					// AutoGrid

					// calculate the number of rows & columns...
					int rows = (int)Math.Ceiling(Math.Sqrt(count));
					int cols = (int)Math.Ceiling((double)count / (double)rows);

					int col = position % cols;
					int row = position / cols;

					rect.X = (float)col / (float)cols;
					rect.Width = (float)(col + 1) / (float)cols - rect.X;
					rect.Y = (float)row / (float)rows;
					rect.Height = (float)(row + 1) / (float)rows - rect.Y;
					break;
			}
			return rect;
		}

		private void DrawFrame(IPlotFrame frame, ref Rect renderArea, bool refreshAll)
		{
			// calculate the PlotFrame's coords
			Rect coords;
			// if the PlotFrame is the maximised, the Plot is used as a single frame
			if (frame.Maximised)
			{
				// Relative to the render area, the maximised frame takes the whole of it, whatever
				// its own FrameArea.
				coords = new Rect(0, 0, renderArea.Width, renderArea.Height);
			}
			else
			{
				// otherwise draw it in the FrameArea as specified
				Rect area = frame.FrameArea;

				// adjust the area if autolayout is specified
				if ((_layoutMode & PlotLayoutMode.AutoMask) == PlotLayoutMode.AutoMask)
				{
					area = GetGraphCoords(_frames.IndexOf(frame), _frames.Count);
				}

				// Example: area (0.5, 0, 0.5, 1) in an 800 by 600 render area gives (400, 0, 400,
				// 600).
				coords = new Rect(renderArea.Width * area.Left, renderArea.Height * area.Top, renderArea.Width * area.Width, renderArea.Height * area.Height);
			}

			// check that the PlotFrame will be visible, otherwise there is no point rendering it
			if (coords.Width <= 0 || coords.Height <= 0)
			{
				return;
			}

			// draw the Frame border
			IPlotRender renderer = frame.Renderer;

			PlotFrameVisual visual = renderer.Visual as PlotFrameVisual;

			visual.RenderArea = coords;

			PlotPen borderPen = PlotSupport.UnselectedBorderPen;
			// The selected border is drawn only when there is more than one frame, since one frame
			// needs no marking.
			if (frame == _selectedFrame && _frames.Count > 1)
			{
				borderPen = PlotSupport.SelectedBorderPen;
			}
			visual.DrawFrameBorder(borderPen);

			// update the slider controls for scrollable graphs
			if (!frame.GraphLayout.Graph.Is3D)
			{
				IScrollableGraph scrollGraph = frame.GraphLayout as IScrollableGraph;
				if (scrollGraph != null)
				{
					visual.HScroll = scrollGraph.HorizontalScrollBar;
					visual.VScroll = scrollGraph.VerticalScrollBar;
				}
			}

			renderer.Draw(ref coords, refreshAll);

			// The frame's canvas is added only once; a clearing Draw empties the plot canvas and
			// this puts it back.
			if (!_visual.Children.Contains(visual))
			{
				_visual.AddCanvas(visual);
			}
		}


		/// <summary>
		/// construct a new default Plot
		/// </summary>
		public Plot()
		{
			// the default background should be transparent
			_visual.Background = _backgroundColour;
		}

		/// <summary>
		/// the GraphFrames that this Plot is to render
		/// </summary>
		private List<IPlotFrame> _frames = new List<IPlotFrame>();

		/// <summary>
		/// cached read only frames collection
		/// </summary>
		private ReadOnlyCollection<IPlotFrame> _readOnlyFrames;

		/// <summary>
		/// the area of the display into which Plot will render
		/// </summary>
		private Rect _renderArea;

		/// <summary>
		/// the currently selected frame if any
		/// </summary>
		private IPlotFrame _selectedFrame;

		/// <summary>
		/// the display colour for the background of the graph, defaults to transparent
		/// </summary>
		private Brush _backgroundColour = PlotSupport.TransparentBrush;

		/// <summary>
		/// display hint for the layout of the frames on the surface during 
		/// rendering
		/// </summary>
		private PlotLayoutMode _layoutMode;

		/// <summary>
		/// the canvas to which all visuals are rendered
		/// </summary>
		private PlotCanvas _visual = new PlotCanvas();

		/// <summary>
		/// indicates if any prior visuals need to be cleared out prior to next redraw
		/// </summary>
		private bool _clearVisuals = false;
	}
}
