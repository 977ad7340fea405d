using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Support;
using System.Windows.Controls;


namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// Cursor line for a graph, tied to one axis. Dirty-flag rendering: every setter that changes
	/// appearance sets _refreshRequired, and Draw does nothing until that flag or refreshAll is
	/// set.
	/// </summary>
	public class GraphScooter : IGraphScooter, IPlotRender
	{
		// spacing used when positioning the intersect labels and ticks
		const double IntersectValuePositionAdjust = 2;
		const double IntersectValueDistanceFromPosition = 5;
		const double IntersectValueOverlapSpacing = 2;

        // The axis on which this scooter is based
        PlotAxisID _linkedAxisId;

		/// <summary>
		/// Axis means _scooterPosition is a double fraction from 0 to 1 along the axis; Data means
		/// it holds an axis data value of whatever type the annotator uses.
		/// </summary>
		ScooterType _scooterType = ScooterType.Axis;

        // The position of this scooter, this is interpreted a different way
        // depending upon the value in _scooterType 
		object _scooterPosition = 0.5d;

		Color _lineColour = Color.FromArgb(255, 0, 128, 128);	// teal
		PlotPen _linePen;
		PlotPen _transparentPen;
		LineStyle _lineStyle = LineStyle.Dash;
		double _lineWidth = 1.0;

		bool _visible = true;
		bool _showIntersectValues = true;
		bool _showIntersectTicks;
		string _label = string.Empty;

		FontFamily _labelTypeface;
		Color _labelColour = Colors.Black;
		Color _labelBackground = Colors.Transparent;

		bool _userMoveable;
		bool _userCanDelete;
		bool _refreshRequired;
		bool _userCanFormat;
		string _id = string.Empty;

		Graph _graph;
		object _tag;
		bool _snapToNearestDataPoint;

		#region Constructor/Creator

		private GraphScooter()
		{
		}
		
		/// <summary>
		/// Creator.
		/// </summary>
		public GraphScooter(Graph graph)
		{
			_graph = graph;
		}

		#endregion // Constructor/Creator

		#region IGraphScooter Members

		#region Render Invalidate test

		///<summary>
		/// Part of the rendering life cycle.  Returns true if the scooter needs to be re-rendered otherwise false.
		///</summary>
		public bool RefreshRequired
		{
			get
			{
				return _refreshRequired;
			}
		}

		#endregion

		/// <summary>
		/// Transparent background for the scooter, see usages
		/// </summary>
		PlotPen TransparentPen
		{
			get
			{
			    if (_transparentPen == null)
			    {
				    _transparentPen = PlotSupport.MakePen (Colors.Transparent, LineStyle.Solid, _lineWidth);
			    }
			    return _transparentPen;
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.Id"/>
		/// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                }
            }
        }

		/// <summary> 
		/// See <see cref="IGraphScooter.ScooterType"/>
		/// </summary>
		public ScooterType ScooterType
		{
			get
			{
				return _scooterType;
			}
			set
			{
				if (_scooterType != value)
				{
					if (LinkedAxis != null)
					{
						bool ok;
						if (value == ScooterType.Data)
						{
							// Converting to Data turns the fraction into an axis value, so the
							// scooter keeps its place on screen across the type change. The ok
							// result is ignored, so a failed conversion still stores the result.
							_scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue (LinkedAxis, (double)_scooterPosition, out ok);
						}
						else
						{
							// Converting back to Axis maps the data value to a fraction on the
							// stacked sub-axis, if any. This must run before _scooterType changes,
							// because ActualLinkedAxis reads the old type.
							_scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionMapValue (ActualLinkedAxis, _scooterPosition, out ok);
						}
					}
					_scooterType = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.ScooterPosition"/>
		/// </summary>
		public virtual object ScooterPosition
		{
			get
			{
				return _scooterPosition;
			}
			set
			{
				// only do things if things are really different - client apps may assume this.
				if (_scooterPosition != null && !_scooterPosition.Equals (value)
					|| value != null && !value.Equals (_scooterPosition))
				{
					if (_scooterType == ScooterType.Axis)
					{
						// Axis positions are unboxed as double elsewhere (Draw, ActualLinkedAxis),
						// so any other type would throw an invalid cast later. For example 0.5 is
						// the middle of the axis and 1.2 is rejected.
						if (!(value is double))
						{
							throw new ArgumentException ("Value must be of type double", "value");
						}
						if ((double)value < 0 || (double)value > 1)
						{
							throw new ArgumentOutOfRangeException ("value", "Value must be between 0 and 1");
						}
					}
					
					_scooterPosition = value;
					
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LinkedAxisId"/>
		/// </summary>
		public PlotAxisID LinkedAxisId
		{
			get
			{
				return _linkedAxisId;
			}
			set
			{
				if (_linkedAxisId != value)
				{
					_linkedAxisId = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LinkedAxis"/>
		/// </summary>
		public IGraphAxis LinkedAxis
		{
			get
			{
				return _graph.Axes.GetAxis (_linkedAxisId);
			}
			set
			{
				// A null axis stores id 0, which LinkedAxis then looks up in _graph.Axes.
				LinkedAxisId = (value == null ? 0 : value.Id);
			}
		}

		IGraphAxis ActualLinkedAxis
		{
			get
			{
				if (_scooterType == ScooterType.Axis)
				{
					// For a stacked axis the fraction picks which sub-axis the scooter lies over.
					// For other axes the call is expected to return the same axis.
					return StackedGraphAxis.GetAxisAtFraction (LinkedAxis, (double)_scooterPosition);
				}
				return LinkedAxis;
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LineColour"/>
		/// </summary>
		public Color LineColour
		{
			get
			{
				return _lineColour;
			}
			set
			{
				if (_lineColour != value)
				{
					_lineColour = value;
					_refreshRequired = true;
					_linePen = null;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LineStyle"/>
		/// </summary>
		public LineStyle LineStyle
		{
			get
			{
				return _lineStyle;
			}
			set
			{
				if (_lineStyle != value)
				{
					_lineStyle = value;
					_refreshRequired = true;
					_linePen = null;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LineWidth"/>
		/// </summary>
		public double LineWidth
		{
			get
			{
				return _lineWidth;
			}
			set
			{
				if (_lineWidth != value)
				{
					_lineWidth = value;
					_refreshRequired = true;
					_linePen = null;
					// The transparent pen depends only on the width, so colour and style changes
					// leave it cached.
					_transparentPen = null;
				}
			}
		}

		/// <summary>
		/// Return the scoop line pen providing this if will be successful to draw. If the pen data is incorrect return a default.
		/// Caching added for better performance, which will be cleared when LineColour, LineStyle or LineWidth are set.
		/// </summary>
		/// <returns>The created pen.</returns>
		public PlotPen LinePen
		{
			get
			{
				if (_linePen == null)
				{
					_linePen = PlotSupport.MakePen (_lineColour, _lineStyle, _lineWidth);
				}
				return _linePen;
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.Visible"/>
		/// </summary>
		public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				if (_visible != value)
				{
					_visible = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.ShowIntersectValues"/>
		/// </summary>
		public bool ShowIntersectValues
		{
			get
			{
				return _showIntersectValues;
			}
			set
			{
				if (_showIntersectValues != value)
				{
					_showIntersectValues = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Returns or sets if the intesect ticks should be shown, or not (default).
		/// </summary>
		public bool ShowIntersectTicks
		{
			get
			{
				return _showIntersectTicks;
			}
			set
			{
				if (_showIntersectTicks != value)
				{
					_showIntersectTicks = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.Label"/>
		/// </summary>
		public string Label
		{
			get
			{
				return _label;
			}
			set
			{
				if (_label != value)
				{
					_label = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Returns or sets the font family for the label. If not specified via
		/// this property the system default message font is used.
		/// </summary>
		public FontFamily LabelFontFamily
		{
			get
			{
				if (_labelTypeface != null)
				{
					return _labelTypeface;
				}

				return PlotSupport.SystemMessageTypeface;
			}
			set
			{
				if (_labelTypeface != value)
				{
					_labelTypeface = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LabelColour"/>
		/// </summary>
		public Color LabelColour
		{
			get
			{
				return _labelColour;
			}
			set
			{
				if (_labelColour != value)
				{
					_labelColour = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.LabelBackground"/>
		/// </summary>
		public Color LabelBackground
		{
			get
			{
				return _labelBackground;
			}
			set
			{
				if (_labelBackground != value)
				{
					_labelBackground = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// See <see cref="IGraphScooter.UserMoveable"/>
		/// </summary>
		public bool UserMoveable
		{
			get
			{
				return _userMoveable;
			}
			set
			{
				if (_userMoveable != value)
				{
					_userMoveable = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets/Sets the object given to this scooter to use as it pleases, and which has no any effect on the appearance or anything else.
		/// Its use is completely up to the client application, for example they might want to indentify there scooter with an tag object.
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// See <see cref="IGraphScooter.UserCanDelete"/>
		/// </summary>
		public bool UserCanDelete
		{
			get
			{
				return _userCanDelete;
			}
			set
			{
				if (_userCanDelete != value)
				{
					_userCanDelete = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// See <see cref="IGraphScooter.UserCanFormat"/>
		/// </summary>
		public bool UserCanFormat
		{
			get
			{
				return _userCanFormat;
			}
			set
			{
				// Unlike the other setters this does not set _refreshRequired, so a change shows
				// only after the next refresh caused by something else.
				_userCanFormat = value;
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.SetFractionalPosition(double)"/>
		/// </summary>
		public void SetFractionalPosition(double fractionalPosition)
		{
			if (_scooterType == ScooterType.Axis)
			{
				ScooterPosition = fractionalPosition;
			}
			else
			{
				bool ok;
				// In Data mode the fraction is converted to a data value first; if the conversion
				// fails the position is left unchanged without an error.
				object value = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue (LinkedAxis, fractionalPosition, out ok);
				if (ok)
				{
					ScooterPosition = value;
				}
			}
		}

		#region IPlotRender Members

		/// <summary> 
		/// See <see cref="IPlotRender.Renderer"/>
		/// </summary>
		public IPlotRender Renderer
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Returns or sets if the scooter should snap onto data points. This will effect the scooter
		/// line position and value if the ScooterType is set to ScooterType.Data and will also effect
		/// any intercepts (which always sit on data points).
		/// </summary>
		public bool SnapToNearestDataPoint
		{
			get { return _snapToNearestDataPoint; }
			set { if (_snapToNearestDataPoint != value)
			{
				_snapToNearestDataPoint = value;
				_refreshRequired = true;
			}}
		}
		#endregion // IPlotRender Members
		/// <summary> 
		/// See <see cref="IGraphScooter.IntersectionValue(IDataSeries)"/>
		/// </summary>
		public object IntersectionValue (IDataSeries dataSeries, bool getNextIntersect)
		{
			object value;
			if (_scooterType == ScooterType.Axis)
			{
				// work out whether there is an intersect and what the values are
				bool ok;
				// The conversion status is ignored here, so a failed unmap still passes its result
				// on to the intersect lookup.
				value = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue (LinkedAxis, (double)_scooterPosition, out ok);
			}
			else
			{
				value = _scooterPosition;
			}

			// getNextIntersect lets a caller walk through several crossings of the same series.
			// Draw repeats the call until it returns null.
			return GetIntersectionValue (dataSeries, getNextIntersect, value);
		}

		object GetIntersectionValue (IDataSeries dataSeries, bool getNextIntersect, object value)
		{
			PlotAxisID dependentAxis, independentAxis, extraAxis;
			dataSeries.GetAxisMapping (out dependentAxis, out independentAxis, out extraAxis);

			PlotAxisID otherAxisId;

			// work the the intercepting axis for the slice
			if (_linkedAxisId == dependentAxis)
			{
				otherAxisId = independentAxis;
			}
			else
			{
				otherAxisId = dependentAxis;
			}
			return dataSeries.GetIntersect (value, getNextIntersect, _linkedAxisId, otherAxisId);
		}

		///<summary>
		/// This is the root of the visual tree. Containing all the rendered visuals (GraphScooterVisual).
		///<para>This property if null untill IPlotRender.RenderInitialise (PlotCanvasBase plotCanvasBase, DrawingContext drawingContext) and IPlotRender.Draw (Rect renderArea, bool refreshAll) are called.</para>
		///</summary>
		GraphScooterVisual _visual;

		///<summary>
		/// This is the root of the visual tree. Containing all the rendered visuals (GraphScooterVisual).
		///<para>This property if null untill IPlotRender.RenderInitialise (PlotCanvasBase plotCanvasBase, DrawingContext drawingContext) and IPlotRender.Draw (Rect renderArea, bool refreshAll) are called.</para>
		///</summary>
		public global::System.Windows.Controls.Canvas Visual
		{
			// Created lazily so the visual exists before the first Draw. Draw uses _visual
			// directly after first touching Visual.
			get { if (_visual == null)
			{
				_visual = new GraphScooterVisual();
				_visual.GraphScooter = this;
			}
			return _visual; }
		}

		///<summary>
		/// Part of the rendering life cycle.
		/// Does any initial pre rendering initialisation, called after construction before Draw.
		/// Called for each newly created graph. Intended to create any visual expensive resources that do
		/// not change with each graph that is renedered.
		///</summary>
		[global::System.CLSCompliant(false)]        
		public void RenderInitialise()
		{
		}

		///<summary> 
		/// Part of the rendering life cycle. Does the actual rendering of the graph
		///</summary>
		///<param name="renderArea">The area available for drawing the plot.</param>
		///<param name="refreshAll">If true indicates that all the rendering should be refreshed otherwise on
		///need to update what is rendered (for performance).</param>
		public void Draw (ref Rect renderArea, bool refreshAll)
		{
			// Clearing the flag before drawing means a setter called during drawing requests
			// another pass instead of being lost.
			if (refreshAll)
			{
				_refreshRequired = true;
			}

			if (!_refreshRequired)
			{
				return;
			}
			_refreshRequired = false;

			// Old children are cleared before the visibility check, so a hidden scooter or one
			// with no axis leaves nothing drawn.
			Visual.Children.Clear();

			_visual.RenderArea = renderArea;

			double renderWidth = renderArea.Width;
			double renderHeight = renderArea.Height;
			bool renderHorizontal = false;
			Point labelpt1;
			Point labelpt2;

			// only a applicable if scooter is available
			IGraphAxis axis = LinkedAxis;

			if (axis == null || !_visible)
			{
				return;
			}

			// get the position ratio of the scooter 0 to 1
			bool ok2;

			// get the value that the graph is at
			double ratio;
			object value;

			IGraphAxisAnnotator annotator = axis.AxisAnnotator;
			if (_scooterType == ScooterType.Axis)
			{
				ratio = (double)_scooterPosition;
				value = annotator.AxisFractionUnmapValue (axis, (double) _scooterPosition, out ok2);
			}
			else
			{
				ratio = annotator.AxisFractionMapValue (ActualLinkedAxis, _scooterPosition, out ok2);
				// A data value that cannot be mapped onto the axis draws nothing, leaving the
				// visual empty.
				if (!ok2)
				{
					return;
				}
				value = _scooterPosition;
			}

			// Searches every data point of every series, visible or not, for the point nearest the
			// current value, compared in linear axis units. It costs O(total points) on each
			// redraw.
			if (_snapToNearestDataPoint)
			{
				IGraphAxis dataAxis = ActualLinkedAxis;
				object fv = null;
				double val = annotator.AxisLinearMapValue (dataAxis, value, out ok2);
				foreach (IDataSeries series in _graph.DataSeriesCollection)
				{
					PlotAxisID axisDependent, axisIndependent, axisExtra;
					series.GetAxisMapping (out axisDependent, out axisIndependent, out axisExtra);
					foreach (IDataPoint datapoint in series.DataSource)
					{
						// get the axis value that can be used for determining the intersect
						object testValue = null;
						if (axisDependent == dataAxis.Id)
						{
							testValue = datapoint.X;
						}
						else
						{
							if (axisIndependent == dataAxis.Id)
							{
								testValue = datapoint.Y;
							}
							else
							{
								if (axisExtra == dataAxis.Id)
								{
									testValue = datapoint.Z;
								}
							}
						}

						// The first point is taken even when its testValue is null, for example a
						// series that does not use dataAxis. A later point replaces it when fv
						// cannot be mapped.
						if (fv == null)
						{
							// use first valid dataum as initial test value
							fv = testValue;
						}
						else
						{
							// if it is the closest to the snap value then keep it
							double difference = Math.Abs (annotator.AxisLinearMapValue (dataAxis, testValue, out ok2) - val);
							if (ok2)
							{
								double otherDifference = Math.Abs (annotator.AxisLinearMapValue (dataAxis, fv, out ok2) - val);
								if (!ok2 || difference < otherDifference)
								{
									fv = testValue;
								}
							}
						}
					}
				}
				// If there are no series or no points, fv stays null and the mapping of null
				// decides the ratio.
				ratio = annotator.AxisFractionMapValue (dataAxis, fv, out ok2);
				value = fv;
			}

			// get the scooter lines endpoints
			if ((_linkedAxisId & PlotAxisID.XMask) != 0)
			{
				renderHorizontal = false;
				labelpt1 = new Point (ratio * renderWidth, 0);
				labelpt2 = new Point (ratio * renderWidth, renderArea.Height);
			}
			else
			{
				renderHorizontal = true;
				labelpt1 = new Point (0, renderArea.Height - ratio * renderHeight);
				labelpt2 = new Point (renderArea.Width, renderArea.Height - ratio * renderHeight);
			}

			// draw the scooter line

			if (LineStyle != LineStyle.None)
			{
				// The transparent pen goes to the visual together with the visible pen, so even a
				// thin or dashed line has a wider solid stroke to act on.
				_visual.AddScooterLine (labelpt1, labelpt2, LinePen, TransparentPen);
			}

			// draw the label beside the scooter
			Point labelpt = new Point ((labelpt1.X + labelpt2.X) / 2, (labelpt1.Y + labelpt2.Y) / 2);

		    // Render the label plus intersect values
		    // There may not be a label yet still requires intersect values
		    if (!string.IsNullOrEmpty(_label) || _showIntersectValues)
		    {
		        var labelText = _label;

		        if (_showIntersectValues)
		        {
		            if (!string.IsNullOrEmpty(labelText))
		            {
		                labelText += "\n";
		            }

		            // If we are a (non stacked) multi-axis, then convert the value to a generic form, so that it shows the same as the data-cursor.
		            if (!(axis is IStackedGraphAxis) && axis is IMultiGraphAxis)
		            {
		                // Non-stacked multi-axes format the fraction instead of the raw value, so
		                // the text matches the data cursor's display. Tabs are turned into spaces
		                // for a single-line label.
		                labelText += axis.AxisAnnotator.AxisFractionToValueString(axis, ratio).Replace('\t', ' ');
		            }
		            else
		            {
		                labelText += string.Format(
		                    CultureInfo.CurrentCulture, "{0:" + axis.DataLabelFormatString + "}", value);
		            }
		        }

		        // Create text block containing label plus intersect values
		        var tb = _visual.AddText(labelText, LabelFontFamily, 8.5, _labelColour,
		            new SolidColorBrush(_labelBackground), labelpt1);

		        var tbSize = tb.GetTextSize();

                Point tbPos = new Point();
                double xOffset = 0;
                double yOffset = 0;

		        // Puts the label inside the plot next to the end of the line that belongs to the
		        // axis: a 4 px inset from the edge, then 2 px added back. For an axis not listed,
		        // the label stays at (2, 2) from the origin.
		        switch (_linkedAxisId)
		        {
		            case PlotAxisID.X:
                        tbPos = labelpt2;
                        xOffset = -(tbSize.Width + 4);
                        yOffset = -(tbSize.Height + 4);
		                break;
		            case PlotAxisID.Y:
                        tbPos = labelpt1;
                        xOffset = 0;
                        yOffset = -(tbSize.Height + 4);
		                break;
		            case PlotAxisID.X2:
		                tbPos = labelpt1;
                        xOffset = -(tbSize.Width + 4);
                        yOffset = 0;
		                break;
		            case PlotAxisID.Y2:
                        tbPos = labelpt2;
                        xOffset = -(tbSize.Width + 4);
                        yOffset = -(tbSize.Height + 4);
		                break;
                }

                tbPos.X += xOffset + 2;
                tbPos.Y += yOffset + 2;

                PlotCanvasBase.SetChildPosition(tb, tbPos);
		    }
			
		    if (_showIntersectValues || _showIntersectTicks)
			{
				// Rectangles of intersect labels already placed, used to push later labels clear
				// of earlier ones.
				List<Rect> labelPositions = new List<Rect> ();
				// scan through datacollection looking for intercept for each series.  Draw the label onto the plot
				foreach (IDataSeries series in _graph.DataSeriesCollection)
				{
					if (series.Visible)
					{
						PlotAxisID seriesAxisDependent;
						PlotAxisID seriesAxisIndependent;
						PlotAxisID seriesAxisExtra;
						series.GetAxisMapping (out seriesAxisDependent, out seriesAxisIndependent, out seriesAxisExtra);

						PlotAxisID seriesAxisInterceptId;
						// work the the intercepting axis for the slice
						if (_linkedAxisId == seriesAxisDependent)
						{
							seriesAxisInterceptId = seriesAxisIndependent;
						}
						else
						{
							if (_linkedAxisId == seriesAxisIndependent)
							{
								seriesAxisInterceptId = seriesAxisDependent;
							}
							else
							{
								// Series not plotted against the scooter's axis have no crossing.
								continue;
							}
						}

						// get the axis for getting the intercept value on
						object intersectUpper = null;
						IGraphAxis intersectAxis = _graph.Axes.GetAxis (seriesAxisInterceptId);
						if (intersectAxis == null)
						{
							continue;
						}

						// Narrowed twice, first by the intercept axis and then by the scooter's
						// axis, so that stacked layouts give the series' own cell. Rect.Empty
						// means the series lies in no cell.
						Rect seriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries (intersectAxis, series, renderArea);
						if (seriesRenderArea == Rect.Empty)
						{
							continue;
						}

						seriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries (axis, series, seriesRenderArea);
						if (seriesRenderArea == Rect.Empty)
						{
							continue;
						}

						// check to see if the scooter is positioned over the series (not for vertical scooters)
						if ((_linkedAxisId & PlotAxisID.YMask) == 0 ||
							(seriesRenderArea.Bottom >= labelpt.Y && seriesRenderArea.Top <= labelpt.Y))
						{
							intersectAxis = MultiGraphAxis.GetAxisForSeries (intersectAxis, series);
							if (intersectAxis == null)
							{
								continue;
							}

							annotator = intersectAxis.AxisAnnotator;

							// Collects every crossing of the series: the first call asks for the
							// first intersect and later calls ask for the next one, until null is
							// returned. NaN results are skipped but do not end the loop.
							do
							{
								if (axis is IMultiGraphAxis && !(axis is IStackedGraphAxis))
								{
									// On a non-stacked multi-axis each series has its own slice
									// axis, so the scooter fraction is turned into that slice's
									// value.
									IGraphAxis sliceAxis = (axis as IMultiGraphAxis).GetAxis (series);
									value = sliceAxis.AxisAnnotator.AxisFractionUnmapValue (sliceAxis, ratio, out ok2);
								}

								intersectUpper = GetIntersectionValue (series, intersectUpper != null, value);
								if (intersectUpper != null && (!(intersectUpper is double) || !Double.IsNaN ((double)intersectUpper)))
								{
									double scooterRatio = annotator.AxisFractionMapValue (intersectAxis,
										intersectUpper, out ok2);
									if (ok2)
									{
										// metrics for cross supports labelling
										double seriesLineWidth = series.GetVisualElementVisibility (PlotSeriesVisualElements.Line) ? series.LineWidth : 0;
										seriesLineWidth = Math.Max (seriesLineWidth, _lineWidth);

										// calculate label and cross position
										Point labelPos;
										Point crosspt1;
										Point crosspt2;
										// Equal X values mean a vertical scooter; the crossing
										// point is then measured up from the bottom of the series'
										// cell, relative to the render area.
										if (labelpt1.X == labelpt2.X)
										{
											double anchor = seriesRenderArea.Bottom - renderArea.Top;
											labelPos = new Point (labelpt1.X + IntersectValuePositionAdjust + seriesLineWidth,
												anchor - (scooterRatio * seriesRenderArea.Height));
											crosspt1 = new Point (labelpt1.X - IntersectValueDistanceFromPosition - seriesLineWidth,
												anchor - (scooterRatio * seriesRenderArea.Height));
											crosspt2 = new Point (labelpt1.X + IntersectValueDistanceFromPosition + seriesLineWidth,
												anchor - (scooterRatio * seriesRenderArea.Height));
										}
										else
										{
											labelPos = new Point (scooterRatio * seriesRenderArea.Width,
												labelpt1.Y + IntersectValuePositionAdjust + seriesLineWidth);
											crosspt1 = new Point (scooterRatio * seriesRenderArea.Width,
												labelpt1.Y - IntersectValueDistanceFromPosition - seriesLineWidth);
											crosspt2 = new Point (scooterRatio * seriesRenderArea.Width,
												labelpt1.Y + IntersectValueDistanceFromPosition + seriesLineWidth);
										}

										// draw the intercept label
										if (_showIntersectValues)
										{
											string labelString = string.Format (CultureInfo.CurrentCulture,
												"{0:" + intersectAxis.DataLabelFormatString + "}", intersectUpper);
											var labelTB = _visual.AddText (labelString, LabelFontFamily, 8.5, series.LineColour,
                                                new SolidColorBrush(_labelBackground), labelPos);
											
											var textSize = labelTB.GetTextSize();
											Rect labelRect = new Rect (labelPos.X, labelPos.Y, textSize.Width, textSize.Height);
											bool labelMoved = false;
											// Overlap test on closed intervals, so labels that
											// just touch also count as overlapping. After a move,
											// i = -1 restarts the scan because the new spot may
											// hit an earlier label. Labels on a horizontal line
											// move down, and labels on a vertical line move right.
											for (int i = 0; i < labelPositions.Count; ++i)
											{
												Rect existing = labelPositions [i];
												if ((existing.X <= labelRect.X && existing.Right >= labelRect.X
													|| existing.X > labelRect.X && existing.X <= labelRect.Right)
													&& ((existing.Y <= labelRect.Y && existing.Bottom >= labelRect.Y
													|| existing.Y > labelRect.Y && existing.Y <= labelRect.Bottom)))
												{
													// move out of the way, then start the checking again
													if (renderHorizontal)
													{
														labelRect.Y = existing.Bottom + IntersectValueOverlapSpacing;
														labelPos.Y = existing.Bottom + IntersectValueOverlapSpacing;
														i = -1;
													}
													else
													{
														labelRect.X = existing.Right + IntersectValueOverlapSpacing;
														labelPos.X = existing.Right + IntersectValueOverlapSpacing;
														i = -1;
													}
													labelMoved = true;
												}
											}

											if (labelMoved)
											{
                                                PlotCanvasBase.SetChildPosition(labelTB, labelPos);
											}

											labelPositions.Add (labelRect);
										}

										// draw cross
										if (_showIntersectTicks)
										{
											_visual.AddLine (series.LinePen, crosspt1, crosspt2);
										}
									}
								}
							} while (intersectUpper != null);
						}
					}
				}
			}
		}

		#endregion
    }

	/// <summary>
	/// Scooter kept within optional minimum and maximum positions and reporting moves to its
	/// GraphSlice. Bounds use the same units as the position: fractions in Axis mode, axis values
	/// in Data mode.
	/// </summary>
	[global::System.CLSCompliant(false)]
	internal class SliceScooter : GraphScooter
	{
		GraphSlice _slice;
		object _minPosition;
		object _maxPosition;
		
		protected SliceScooter (Graph graph) : base (graph)
		{
		}

		internal SliceScooter (Graph graph, GraphSlice slice) : this (graph)
		{
			_slice = slice;
		}

		internal GraphSlice GraphSlice
		{
			get
			{
				return _slice;
			}
		}

		internal object MinPosition
		{
			get
			{
				return _minPosition;
			}
			set
			{
				// only do things if things are really different - client apps may assume this.
				if (_minPosition != null && !_minPosition.Equals (value)
					|| value != null && !value.Equals (_minPosition))
				{
					double maxRatio, oldPosRatio, posRatio;
					if (ScooterType == ScooterType.Axis)
					{
						if (!(value is double))
						{
							throw new ArgumentException ("Value must be of type double", "value");
						}
						if ((double)value < 0 || (double)value > 1)
						{
							throw new ArgumentOutOfRangeException ("value", "Value must be between 0 and 1");
						}
						// A null bound means no limit, so Double.MaxValue or MinValue keeps the
						// comparison open on that side.
						maxRatio = _maxPosition != null ? (double)_maxPosition : Double.MaxValue;
						oldPosRatio = (double)ScooterPosition;
						posRatio = (double)value;
					}
					else
					{
						bool ok;
						posRatio = PlotSupport.ValueToDouble (LinkedAxis, value, out ok);
						if (!ok)
						{
							throw new ArgumentException ("Invalid minimum position value.", "value");
						}
						maxRatio = _maxPosition != null ? PlotSupport.ValueToDouble (LinkedAxis, _maxPosition, out ok) : Double.MaxValue;
						oldPosRatio = PlotSupport.ValueToDouble (LinkedAxis, ScooterPosition, out ok);			
					}
					_minPosition = value;
					// Raising the minimum above the maximum drags the maximum up with it, so min ≤
					// max always holds.
					if (posRatio > maxRatio)
					{
						_maxPosition = value;
					}
					// Pushes the scooter up to the new minimum. The override's range check sees
					// the new _minPosition, so the move is allowed.
					if (posRatio > oldPosRatio)
					{
						ScooterPosition = value;
					}
				}
			}
		}

		internal object MaxPosition
		{
			get
			{
				return _maxPosition;
			}
			set
			{
				// only do things if things are really different - client apps may assume this.
				if (_maxPosition != null && !_maxPosition.Equals (value)
					|| value != null && !value.Equals (_maxPosition))
				{
					double minRatio, oldPosRatio, posRatio;
					if (ScooterType == ScooterType.Axis)
					{
						if (!(value is double))
						{
							throw new ArgumentException ("Value must be of type double", "value");
						}
						if ((double)value < 0 || (double)value > 1)
						{
							throw new ArgumentOutOfRangeException ("value", "Value must be between 0 and 1");
						}
						minRatio = _minPosition != null ? (double)_minPosition : double.MinValue;
						oldPosRatio = (double)ScooterPosition;
						posRatio = (double)value;
					}
					else
					{
						bool ok;
						posRatio = PlotSupport.ValueToDouble (LinkedAxis, value, out ok);
						if (!ok)
						{
							throw new ArgumentException ("Invalid maximum position value.", "value");
						}
						minRatio = _minPosition != null ? PlotSupport.ValueToDouble (LinkedAxis, _minPosition, out ok) : Double.MinValue;
						oldPosRatio = PlotSupport.ValueToDouble (LinkedAxis, ScooterPosition, out ok);
					}
					_maxPosition = value;
					// Lowering the maximum below the minimum drags the minimum down with it.
					if (posRatio < minRatio)
					{
						_minPosition = value;
					}
					if (posRatio < oldPosRatio)
					{
						ScooterPosition = value;
					}
					
				}
			}
		}

		/// <summary> 
		/// See <see cref="IGraphScooter.ScooterPosition"/>
		/// </summary>
		public override object ScooterPosition
		{
			// Positions outside [min, max] are dropped without an error, and the slice is told
			// only about moves that are accepted. ScooterMoved is called even when the base setter
			// saw no change.
			set
			{
				double minRatio, maxRatio, posRatio;
				if (ScooterType == ScooterType.Axis)
				{
					if (!(value is double))
					{
						throw new ArgumentException ("Value must be of type double", "value");
					}
					if ((double)value < 0 || (double)value > 1)
					{
						throw new ArgumentOutOfRangeException ("value", "Value must be between 0 and 1");
					}
					minRatio = _minPosition != null ? (double)_minPosition : Double.MinValue;
					maxRatio = _maxPosition != null ? (double)_maxPosition : Double.MaxValue;
					posRatio = (double)value;
				}
				else
				{
					bool ok;

					posRatio = PlotSupport.ValueToDouble (LinkedAxis, value, out ok);
					if (!ok)
					{
						throw new ArgumentException ("Invalid position value.", "value");
					}

					minRatio = _minPosition != null ? PlotSupport.ValueToDouble (LinkedAxis, _minPosition, out ok) : Double.MinValue;
					maxRatio = _maxPosition != null ? PlotSupport.ValueToDouble (LinkedAxis, _maxPosition, out ok) : Double.MaxValue;
				}
				if (minRatio <= posRatio && posRatio <= maxRatio)
				{
					base.ScooterPosition = value;
					if (_slice != null)
					{
						_slice.ScooterMoved (this);
					}
				}
			}
		}
	}
}
