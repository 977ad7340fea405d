using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// This the class that primarily defines the graph axes of the plot. Each
	/// instance of plot graph primarily has an instance of this class that describes 
	/// the layout and configuration of its axes via  the <see cref="GraphAxes.Style"/>
	/// property.
	/// </summary>
	/// <remarks>
	/// In general there would only be a single instance of this class per plot graph
	/// and for practical purposes that is what the current implementation assumes, however
	/// it is possible to have more than one instance of it in the graph collection.
	/// 
	/// The rendering routine for this class drives the process of getting the data range
	/// information for the graph data series (lines and surfaces) and doing an initial stretch
	/// on the graph axes.</remarks>
	public class GraphAxes :
		IGraphAxes,
		IPlotRender
	{
		private IGraph _graph;
		private PlotAxesStyle _style;
		private PlotAxisID _zoomableAxes;
		private bool _refreshRequired;
		private ContainerVisual _visual;
		private Rect _plotArea;
		private Rect _calculatedPlotArea;
		/// <summary>
		/// Keys fix which axes exist for this style; SetAxis rejects any id that is not already a
		/// key, so each style adds its keys before assigning axes.
		/// </summary>
		private Dictionary<PlotAxisID, IGraphAxis> _axes = new Dictionary<PlotAxisID, IGraphAxis>();

		// the area in the paint rectangle that can be used for 
		// rending data other than area the axes occupy.
		private RGraphArea _graphArea = RGraphArea.Undefined;

		// indicates whether the stretch data range should 
		// currently be done
		private bool _stretchRequired = true;

		// stores the font scaling value to use in labels to allow
		// for wider/longer names than normal to be squashed
		private double _axisFontScaling = 1;

		// we have a private constructor so it can only be initialized through 
		// the constructor with graph parameters
		private GraphAxes()
		{
		}

		/// <summary>
		/// Creates and initializes a <see cref="GraphAxes"/> instance.
		/// </summary>
		/// <param name="graph">A valid <see cref="IGraph"/> instance to which these axes belong.</param>
		/// <param name="style">The style of axes to create for this unit. <seealso cref="PlotAxesStyle"/></param>
		/// <exception cref="ArgumentException"></exception>
		public GraphAxes( IGraph graph, PlotAxesStyle style )
		{
			_graph = graph;
			_style = style;
			// X and Y exist in every style; the switch adds X2, Y2 or Z as needed before SetAxis,
			// which would otherwise throw.
			_axes.Add( PlotAxisID.X, null );
			_axes.Add( PlotAxisID.Y, null );

			// A style outside these cases leaves X and Y null, so later loops over the axes would
			// fail on the null entries.
			switch( _style )
			{
				case PlotAxesStyle.RectXY:
					// add the normal axes
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					// Each axis is linked to a perpendicular partner; secondary axes link to the
					// primary axis of the other direction.
					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					_zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
					break;

				case PlotAxesStyle.RectX2Y:
					// add the normal axes
					_axes.Add( PlotAxisID.Y2, null );
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y2, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					_axes[PlotAxisID.Y2].LinkedAxisId = PlotAxisID.X;
					_zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Y2;
					break;

				case PlotAxesStyle.Rect2XY:
					// add the normal axes
					_axes.Add( PlotAxisID.X2, null );
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.X2, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					_axes[PlotAxisID.X2].LinkedAxisId = PlotAxisID.Y;
					_zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y;
					break;

				case PlotAxesStyle.Rect2X2Y:
					// add the normal axes
					_axes.Add( PlotAxisID.X2, null );
					_axes.Add( PlotAxisID.Y2, null );
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.X2, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y2, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					_axes[PlotAxisID.X2].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y2].LinkedAxisId = PlotAxisID.X;
					_zoomableAxes = PlotAxisID.X | PlotAxisID.X2 | PlotAxisID.Y | PlotAxisID.Y2;
					break;

				case PlotAxesStyle.RectXMultiY:
					// add the normal axes
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					// Y here holds several child axes drawn on top of each other, and keeps the
					// same X link as a plain layout.
					SetAxis( PlotAxisID.Y, new MultiGraphAxis( graph, new LinearAxisAnnotator() ) );

					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					(_axes[PlotAxisID.Y] as IMultiGraphAxis).ChildAxisLayout = ChildAxisLayout.Overlayed;

					_zoomableAxes = PlotAxisID.X | PlotAxisID.Y;
					break;

				case PlotAxesStyle.RectXStackedY:
					// add the normal axes
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new StackedGraphAxis( graph, new LinearAxisAnnotator() ) );

					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;

					// Only X can be zoomed, since the Y axis is made of stacked children.
					_zoomableAxes = PlotAxisID.X;
					break;

				case PlotAxesStyle.TriangXYZ:
				case PlotAxesStyle.ThreeDXYZ:
					// add the normal axes
					_axes.Add( PlotAxisID.Z, null );
					SetAxis( PlotAxisID.X, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Y, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					SetAxis( PlotAxisID.Z, new GraphAxis( graph, new LinearAxisAnnotator() ) );
					_axes[PlotAxisID.X].LinkedAxisId = PlotAxisID.Y;
					_axes[PlotAxisID.Y].LinkedAxisId = PlotAxisID.X;
					_axes[PlotAxisID.Z].LinkedAxisId = PlotAxisID.X;
					_zoomableAxes = PlotAxisID.X | PlotAxisID.Y | PlotAxisID.Z;
					break;

			}

		}

		/// <summary>
		/// Gets a flag to indicate whether any of the axes value ranges have been updated
		/// </summary>
		public bool ValueRangesChanged
		{
			get
			{
				// Any one axis reporting a change is enough; an empty set of axes would report
				// false.
				foreach( IGraphAxis axis in _axes.Values )
					if( axis.ValueRangesChanged )
						return( true );
				return( false );
			}
		}

		/// <summary>
		/// Returns the axes style for this unit.
		/// </summary>
		public PlotAxesStyle Style
		{
			get { return( _style ); }
		}

		/// <summary>
		/// Gets/Sets the axes that can be zoomed.
		/// </summary>
		public PlotAxisID ZoomableAxes
		{
			get { return( _zoomableAxes ); }

			set
			{
				if( _zoomableAxes != value )
				{
					// Rebuilt from the existing keys, so flags for axes this style lacks are
					// dropped; for example X|Z on an RectXY set keeps only X.
					_zoomableAxes = PlotAxisID.None;
					foreach( PlotAxisID id in _axes.Keys )
						_zoomableAxes |= value & id;
				}
			}
		}

		/// <summary>
		/// Returns the renderer for these axes.
		/// </summary>
		public IPlotRender Renderer
		{
			get { return( this ); }
		}

		/// <summary>
		/// Gets a flag to indicate whether the stretch data range to do should be done 
		/// by this object in Draw() or by the containing object at an appropriate point.
		/// </summary>
		public bool StretchRequired
		{
			get { return( _stretchRequired ); }
			set { _stretchRequired = value; }
		}

		/// <summary>
		/// Gets the area actually used by the graph area of the plot.
		/// </summary>
		public RGraphArea GraphArea
		{
			get { return( _graphArea ); }

			set
			{
				if( _graphArea != value )
				{
					_graphArea = value;
					_refreshRequired = true;
				}
			}
		}

		#region Implementation of IGraphAxes.

		/// <summary>
		/// Sets the specified visual element on the defined axes to the specified visibility.
		/// </summary>
		/// <param name="elements">
		/// A flag that specifies the visual elements to toggle.
		/// </param>
		/// <param name="visibility">
		/// A boolean value that indicates whether to show the specified element on the defined axes.
		/// </param>
		public void SetVisualElementVisibility( PlotAxisVisualElements elements, bool visibility )
		{
			SetVisualElementVisibility( elements, visibility, false );
		}

		/// <summary>
		/// Sets the specified visual element on the defined axes to the specified visibility.
		/// </summary>
		/// <param name="elements">
		/// A flag that specifies the visual elements to toggle.
		/// </param>
		/// <param name="visibility">
		/// A boolean value that indicates whether to show the specified element on the defined axes.
		/// </param>
		/// <param name="viceVersa">
		/// When TRUE, specifies that the visibility setting for the specified visual element on all axes,
		/// with the exception of those specified by the elements parameter, is to be reversed.
		/// </param>
		public void SetVisualElementVisibility( PlotAxisVisualElements elements, bool visibility, bool viceVersa )
		{
			foreach( IGraphAxis axis in _axes.Values )
				axis.SetVisualElementVisibility( elements, visibility, viceVersa );
		}

		/// <summary>
		/// Sets a defined <see cref="IGraphAxis"/> instance to the specified axis.
		/// </summary>
		/// <param name="axisId">The axis that the <see cref="IGraphAxis"/> instance defines.</param>
		/// <param name="axis">The <see cref="IGraphAxis"/> instance that the specified axis defines.</param>
		public void SetAxis( PlotAxisID axisId, IGraphAxis axis )
		{
			// if a valid axis?
			if( _axes.ContainsKey( axisId ) )
			{
				_axes[axisId] = axis;
				// The axis learns its own id here, and the zoom and layout switches depend on that
				// id.
				axis.Id = axisId;
				_refreshRequired = true;
			}
			else
				throw new ArgumentException( "Invalid axis Id", "axisId" );
		}

		/// <summary>
		/// Returns the <see cref="IGraphAxis"/> instance defined for the specified axis.
		/// </summary>
		/// <param name="axisId">The axis to get the <see cref="IGraphAxis"/> instance for.</param>
		/// <returns>The <see cref="IGraphAxis"/> instance defined for the specified axis.</returns>
		public IGraphAxis GetAxis( PlotAxisID axisId )
		{
			// if a valid axis?
			if( _axes.ContainsKey( axisId ) )
				return( _axes[axisId] );
			else
				return( null );
		}

		/// <summary>
		/// Invoked before each graph attempts any range value updates.
		/// </summary>
		/// <remarks>The default implementation calls the <see cref="IGraphAxis.BeginDataRangeUpdate"/>
		/// method of each as necessary.</remarks>
		public void BeginDataRangeUpdate()
		{
			foreach( IGraphAxis axis in _axes.Values )
				axis.BeginDataRangeUpdate();
		}

		/// <summary>
		/// Invoked at the end of a range value update for a specific graph.
		/// </summary>
		/// <remarks>The default implementation calls the <see cref="IGraphAxis.EndDataRangeUpdate"/>
		/// method of each as necessary.</remarks>
		public void EndDataRangeUpdate()
		{
			foreach( IGraphAxis axis in _axes.Values )
				axis.EndDataRangeUpdate();
		}

		/// <summary>
		/// Sets a zoom range in the defined axes.
		/// </summary>
		/// <param name="zoomArea">The zoom are in pixels, in draw relative coordinates.</param>
		public void SetZoom( Rect zoomArea )
		{
			// Empty widths or heights are allowed; only an inverted rectangle is rejected.
			if( zoomArea.Right < zoomArea.Left
				|| zoomArea.Bottom < zoomArea.Top )
				throw new ArgumentException( "Invalid zoom region", "zoomRegion" );

			switch( _style )
			{
				case PlotAxesStyle.TriangXYZ:
				case PlotAxesStyle.ThreeDXYZ:
					// Triangular and 3D layouts ignore zoom requests.
					break;

				default:
					ValueRange range;
					foreach( IGraphAxis axis in _axes.Values )
					{
						if( ( _zoomableAxes & axis.Id ) != 0 )
						{
							range = new ValueRange();
							switch( axis.Id )
							{
								case PlotAxisID.X:
								case PlotAxisID.X2:
									// Coordinates are fractions of the plot; the X range is taken
									// straight from left and right.
									range.SetAbsolute( zoomArea.Left, zoomArea.Right, true );
									axis.ZoomRange = range;
									break;

								case PlotAxisID.Y:
								case PlotAxisID.Y2:
									// Y is flipped because screen Y grows downward, so a box from
									// Top 0.2 to Bottom 0.6 gives a range from 0.8 down to 0.4.
									range.SetAbsolute( 1 - zoomArea.Top, 1 - zoomArea.Bottom, true );
									axis.ZoomRange = range;
									break;
							}
						}
					}

					break;
			}
		}

		/// <summary>
		/// Reset any current zoom.
		/// </summary>
		public void ZoomReset()
		{
			foreach( IGraphAxis axis in _axes.Values )
				axis.ZoomReset();
		}

		/// <summary>
		/// Gets an enumerator that can be used to enumerate the axes that belong 
		/// to this graph axes object.
		/// </summary>
		public IEnumerable<IGraphAxis> AxisCollection { get { return( _axes.Values ); } }

		#endregion Implementation of IGraphAxes.

		#region IPlotRender interface implementation.

		/// <summary>
		/// Called once per render operation before the Draw() method is called.
		/// </summary>
		public void RenderInitialise()
		{
			// find out out whether we need to stretch the axes at all
			IDataSeriesCollection dataSeriesCollection = _graph.DataSeriesCollection;
			IDataSeries ds;
			IGraphAxis ax;

			// first check the data sources
			foreach( IDataSeries series in dataSeriesCollection )
			{
				ds = series as IDataSeries;
				// Once true it stays true, so a single updated data source is enough to force a
				// stretch.
				_stretchRequired = _stretchRequired || ds.DataSource.Updated;
			}

			// then the axes
			foreach( IGraphAxis axis in _axes.Values )
			{
				ax = axis as IGraphAxis;
				_stretchRequired = _stretchRequired || ax.StretchRequired;
			}

			if( _stretchRequired )
			{
				// Begin and End bracket the stretch so each axis can collect ranges from all
				// series before settling on its final range.
				BeginDataRangeUpdate();
				try
				{
					foreach( IDataSeries series in dataSeriesCollection )
					{
						ds = series as IDataSeries;
						ds.StretchAxes();
					}
				}
				finally
				{
					// End runs and the flag clears even if a series throws, so an axis never stays
					// stuck in an open update.
					EndDataRangeUpdate();
					// no more stretching required at this point
					_stretchRequired = false;
				}
			}

			// Finally, determine if any visual element has changed.
			foreach( IGraphAxis axis in _axes.Values )
			{
				ax = axis;

				// if the refresh status has not yet been set
				_refreshRequired = _refreshRequired || ax.VisualElementsChanged;

				// Each axis prepares itself every render whether or not a stretch or refresh is
				// pending.
				ax.Renderer.RenderInitialise();
			}
		}

		/// <summary>
		/// Returns the visual object used for doing any rendering and to attach to the 
		/// visual tree of the owning element.
		/// </summary>
		public Visual Visual
		{
			get
			{
				if( _visual == null )
					_visual = new ContainerVisual();
				return( _visual );
			}
		}

		/// <summary>
		/// Gets a value that indicates whether the plot has enough space to bother
		/// rendering axes.
		/// </summary>
		protected bool AddAxes { get { return( _plotArea.Height > 100 && _plotArea.Width > 100 ); } }

		/// <summary>
		/// Draws the visual.
		/// </summary>
		/// <param name="renderArea">
		/// The plot paint area.
		/// </param>
		/// <param name="refreshAll">
		/// Flag to indicate whether the visual should be fully re-rendered or incrementally updated.
		/// </param>
		public void Draw( ref Rect renderArea, bool refreshAll )
		{
			ContainerVisual parent = Visual as ContainerVisual;

			IGraphAxis axis, axis2;
			Size axisSize;
			bool done;
			Rect axisRect;
			IAxisRender axisVisual;

			// check the various status flags
			refreshAll = refreshAll || _refreshRequired;
			// Cleared before drawing, so a change made during this draw will call for another
			// refresh.
			_refreshRequired = false;

			// do axes calcs
			if( refreshAll )
			{
				// layout constants for the intervals used for checking 
				// what is physically achievable.
				const double CENTERING_INTERVALS = 2;
				// Ends of an axis label can reach past the plot edge by half the label size; the
				// margin adds 5 pixels to that half.
				const double OFFSET_MARGIN = 5;

				// obtain the initial plot area
				_plotArea = renderArea;

				// clear any original children
				parent.Children.Clear();

				// the default font scale size
				_axisFontScaling = 1;

				if( AddAxes )
					// we need to do some calculations to set the available space
					// available to axes labels relative to the remaining space
					// available to the plot.
					for( int scaleCheckCount = 0; scaleCheckCount < 2; scaleCheckCount++ )
					{
						foreach( IGraphAxis currentAxis in _axes.Values )
						{
							axis = currentAxis as IGraphAxis;
							axis.AxisFontScaling = _axisFontScaling;
							axisSize = axis.RenderSize;

							switch( axis.Id )
							{
								// we have to compensate for the possibility of running out of vertical space
								case PlotAxisID.X:
									_plotArea.Height -= axisSize.Height;
									// Makes room on the left for half the X label width plus the
									// margin; for a label 60 wide that is 30 + 5 = 35 pixels from
									// the render edge.
									if( ( _plotArea.Left - renderArea.Left ) < ( axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN ) )
									{
										_plotArea.Width -= axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN - ( _plotArea.Left - renderArea.Left );
										_plotArea.X = renderArea.Left + axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN;
									}
									if( ( renderArea.Right - _plotArea.Right ) < ( axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN ) )
										_plotArea.Width -= axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN - ( renderArea.Right - _plotArea.Right );
									break;

								case PlotAxisID.X2:
									_plotArea.Y += axisSize.Height;
									_plotArea.Height -= axisSize.Height;
									if( ( _plotArea.Left - renderArea.Left ) < ( axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN ) )
									{
										_plotArea.Width -= axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN - ( _plotArea.Left - renderArea.Left );
										_plotArea.X = renderArea.Left + axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN;
									}
									if( ( renderArea.Right - _plotArea.Right ) < ( axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN ) )
										_plotArea.Width -= axisSize.Width / CENTERING_INTERVALS + OFFSET_MARGIN - ( renderArea.Right - _plotArea.Right );
									break;

								case PlotAxisID.Y:
									// The Y axis sits left of the plot, so the plot starts at
									// least one axis width in from the render edge.
									if( axisSize.Width > ( _plotArea.Left - renderArea.Left ) )
									{
										_plotArea.Width -= axisSize.Width - ( _plotArea.Left - renderArea.Left );
										_plotArea.X = renderArea.Left + axisSize.Width;
									}
									if( ( _plotArea.Top - renderArea.Top ) < ( axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN ) )
									{
										_plotArea.Height -= axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN - ( _plotArea.Top - renderArea.Top );
										_plotArea.Y = renderArea.Top + axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN;
									}
									if( ( renderArea.Bottom - _plotArea.Bottom ) < ( axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN ) )
										_plotArea.Height -= axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN - ( renderArea.Bottom - _plotArea.Bottom );
									break;

								case PlotAxisID.Y2:
									// Y2 sits on the right and only shrinks the width; the left
									// edge stays where it is.
									if( axisSize.Width > ( renderArea.Right - _plotArea.Right ) )
										_plotArea.Width -= axisSize.Width - ( renderArea.Right - _plotArea.Right );
									if( ( _plotArea.Top - renderArea.Top ) < ( axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN ) )
									{
										_plotArea.Height -= axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN - ( _plotArea.Top - renderArea.Top );
										_plotArea.Y = renderArea.Top + axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN;
									}
									if( ( renderArea.Bottom - _plotArea.Bottom ) < ( axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN ) )
										_plotArea.Height -= axisSize.Height / CENTERING_INTERVALS + OFFSET_MARGIN - ( renderArea.Bottom - _plotArea.Bottom );
									break;
							}	// end switch
						}

						// if done, stop checking
						if( AddAxes )
							break;

						// if still not enough space, scale the font down
						_axisFontScaling = 0.8;
						_plotArea = renderArea;
					}

				// store the calculated result
				_calculatedPlotArea = _plotArea;

				// apply any developer overrides to the graph area
				if( !double.IsNaN( _graphArea.Top ) )
				{
					_plotArea.Height = Math.Max( 0, _plotArea.Height - ( _graphArea.Top - _plotArea.Top ) );
					_plotArea.Y = _graphArea.Top;
				}
				if( !double.IsNaN( _graphArea.Left ) )
				{
					_plotArea.Width = Math.Max( 0, _plotArea.Width - ( _graphArea.Left - _plotArea.Left ) );
					_plotArea.X = _graphArea.Left;
				}
				if( !double.IsNaN( _graphArea.Bottom ) )
					_plotArea.Height = Math.Max( 0, _graphArea.Bottom - _plotArea.Top );
				if( !double.IsNaN( _graphArea.Right ) )
					_plotArea.Width = Math.Max( 0, _graphArea.Right - _plotArea.Left );
			}

			// draw different axes differently
			foreach( IGraphAxis currentAxis in _axes.Values )
			{
				axis = currentAxis as IGraphAxis;
				axis.AxisFontScaling = _axisFontScaling;
				axisRect = _plotArea;

				switch( axis.Id )
				{
					case PlotAxisID.X:
						// The X strip fills from the calculated plot bottom to the render bottom,
						// and is placed under the plot without passing the render bottom.
						axisRect.Height = renderArea.Bottom - _calculatedPlotArea.Bottom;
						axisRect.Y = Math.Min( _plotArea.Bottom, renderArea.Bottom - axisRect.Height );
						break;

					case PlotAxisID.X2:
						axisRect.Height = _calculatedPlotArea.Top - renderArea.Top;
						axisRect.Y = Math.Max( _plotArea.Top - axisRect.Height, renderArea.Top );
						break;

					case PlotAxisID.Y:
						axisRect.Width = _calculatedPlotArea.Left - renderArea.Left;
						// The Y strip lies left of the plot, but never starts before the render
						// edge.
						axisRect.X = Math.Max( _plotArea.Left - axisRect.Width, renderArea.Left );
						break;

					case PlotAxisID.Y2:
						axisRect.Width = renderArea.Right - _calculatedPlotArea.Right;
						axisRect.X = Math.Min( _plotArea.Right, renderArea.Right - axisRect.Width );
						break;
				}
				axisVisual = axis as IAxisRender;
				// The axis may change _plotArea through the reference, and later axes and the
				// graphs then see that change.
				axisVisual.Draw( ref _plotArea, ref axisRect, refreshAll );
				// Visuals are only added when missing, so drawing again does not duplicate
				// children.
				if( !parent.Children.Contains( axisVisual.Visual ) )
					parent.Children.Add( axisVisual.Visual );
			}	// end foreach()

			// finally, store the plot area to the ref for plotting with for the graph(s)
			renderArea = _plotArea;
		}

		#endregion IPlotRender interface implementation.
	}
}
