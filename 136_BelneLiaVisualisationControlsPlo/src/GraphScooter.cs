using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// This class contains all the properties and methods specific to
	/// a <see cref="Graph"/> Scooter.
	/// </summary>
	public class GraphScooter : IGraphScooter, IPlotRender
	{
		private PlotAxisID _linkedAxisId = default(PlotAxisID);
		private ScooterType _scooterType = ScooterType.Axis;
		private object _scooterPosition = 0.5;
		private Color _lineColour = Color.FromArgb(255, 0x00, 0x80, 0x80);
		private LineStyle _lineStyle = LineStyle.Dash;
		private double _lineWidth = 1;
		private PlotPen _linePen = null;
		private PlotPen _transparentPen = null;
		private bool _visible = true;
		private bool _showIntersectValues = true;
		private bool _showIntersectTicks;
		private string _label = String.Empty;
		private string _id = String.Empty;
		private FontFamily _labelTypeface = null;
		private double _labelFontSize = 8.5d;
		private FontStyle? _labelFontStyle = null;
		private FontWeight? _labelFontWeight = null;
		private Color _labelColour = Colors.Black;
		private Color _labelBackground = Colors.Transparent;
		private TextDecorationCollection _labelTextDecorations = null;
		private bool _userMoveable = false;
		private bool _userCanDelete = false;
		private bool _refreshRequired = false;
		private bool _userCanFormat = false;
		private WeakReference _graphWR = null;
		private object _tag = null;
		private bool _snapToNearestDataPoint;
		private GraphScooterVisual _visual = null;

		private Graph _graph
		{
			get
			{
				if (_graphWR == null)
					return null;
				else
					return _graphWR.Target as Graph;
			}
		}

		private GraphScooter()
		{ }

		/// <summary>
		/// Creates a new <see cref="GraphScooter"/> object.
		/// </summary>
		/// <param name="graph"><see cref="Graph"/> this <see cref="GraphScooter"/> relates to.</param>
		public GraphScooter(Graph graph)
		{
			_graphWR = new WeakReference(graph);
		}

		/// <summary>
		/// Gets a value indicating whether the scooter needs to be redrawn.
		/// </summary>
		public bool RefreshRequired
		{
			get { return _refreshRequired; }
		}

		private PlotPen TransparentPen
		{
			get
			{
				if (_transparentPen == null)
					_transparentPen = PlotSupport.MakePen(Colors.Transparent, LineStyle.Solid, _lineWidth);
				return _transparentPen;
			}
		}

		/// <summary>
		/// Gets or sets a user defined identification value.
		/// </summary>
		public string Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					_id = value;
					// no refresh required
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ScooterType"/> for the scooter.
		/// </summary>
		public ScooterType ScooterType
		{
			get { return _scooterType; }
			set
			{
				if (_scooterType != value)
				{
					if (LinkedAxis != null)
					{
						bool isValid = false;
						// When switching to Axis mode the position is converted to a 0..1 fraction
						// of the full axis; when switching away it becomes an axis value. The
						// isValid result is ignored, so a failed conversion is stored as it comes
						// back.
						if (value == default(ScooterType))
							_scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, (double)_scooterPosition, out isValid);
						else
							_scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionMapValue(ActualLinkedAxis, _scooterPosition, out isValid);
					}
					_scooterType = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the position of the scooter.
		/// </summary>
		/// <value>
		/// The value is bound to the <see cref="ScooterType"/>. When the <see cref="ScooterType"/> is
		/// <see cref="ScooterType.Axis"/> the value is expected to be a double between 0 and 1.
		/// Otherwise the value is a value on the linked <see cref="IGraphAxis"/>, e.g. a DateTime value on a
		/// DateTime <see cref="IGraphAxis"/>.
		/// </value>
		public virtual object ScooterPosition
		{
			get { return _scooterPosition; }
			set
			{
				// The check is done both ways round, so changing between null and a value counts
				// as a change.
				if ((_scooterPosition != null && !_scooterPosition.Equals(value)) ||
					value != null && !value.Equals(_scooterPosition))
				{
					// In Axis mode only a double in [0,1] is accepted. Other modes take any value
					// type the linked axis understands.
					if (_scooterType == ScooterType.Axis)
					{
						if (!(value is double))
							throw new System.ArgumentException("Value must be of type double", "value");
						else if ((double)value < 0 || (double)value > 1)
							throw new System.ArgumentOutOfRangeException("value", "Value must be between 0 and 1");
					}
					_scooterPosition = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PlotAxisID"/> to link to.
		/// </summary>
		public PlotAxisID LinkedAxisId
		{
			get { return _linkedAxisId; }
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
		/// Gets or sets the <see cref="IGraphAxis"/> to link to.
		/// </summary>
		public IGraphAxis LinkedAxis
		{
			// This dereferences the weakly held graph, so it throws once the graph has been
			// collected.
			get { return _graph.Axes.GetAxis(_linkedAxisId); }
			set
			{
				LinkedAxisId = value != null ? value.Id : default(PlotAxisID);
			}
		}

		private IGraphAxis ActualLinkedAxis
		{
			get
			{
				// In Axis mode the sub-axis of a stacked axis under the current fraction is
				// chosen.
				if (_scooterType == ScooterType.Axis)
					return StackedGraphAxis.GetAxisAtFraction(LinkedAxis, (double)_scooterPosition);
				else
					return LinkedAxis;
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Color"/> of the scooter line.
		/// </summary>
		public Color LineColour
		{
			get { return _lineColour; }
			set
			{
				if (_lineColour != value)
				{
					_lineColour = value;
					_refreshRequired = true;
					// Dropping the cached pen makes LinePen rebuild it from the new settings on
					// next use.
					_linePen = null;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="LineStyle"/> of the scooter line.
		/// </summary>
		public LineStyle LineStyle
		{
			get { return _lineStyle; }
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
		/// Gets or sets the width of the scooter line.
		/// </summary>
		public double LineWidth
		{
			get { return _lineWidth; }
			set
			{
				if (_lineWidth != value)
				{
					_lineWidth = value;
					_refreshRequired = true;
					_linePen = null;
					// The transparent pen shares the line width, so it is rebuilt as well.
					_transparentPen = null;
				}
			}
		}

		/// <summary>
		/// Gets the pen used for drawing the scooter.
		/// </summary>
		public PlotPen LinePen
		{
			get
			{
				if (_linePen == null)
					_linePen = PlotSupport.MakePen(_lineColour, _lineStyle, _lineWidth);
				return _linePen;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the scooter is visible.
		/// </summary>
		public bool Visible
		{
			get { return _visible; }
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
		/// Gets or sets a value indicating whether scooter intersection values
		/// should be displayed.
		/// </summary>
		public bool ShowIntersectValues
		{
			get { return _showIntersectValues; }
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
		/// Gets or sets a value indicating whether scooter intersection values
		/// points should be indicated by a line segment just outside the 
		/// axis.
		/// </summary>
		/// <remarks>
		/// The setting of this property doesn't effect the setting of
		/// the <see cref="ShowIntersectValues"/> property.
		/// </remarks>
		public bool ShowIntersectTicks
		{
			get { return _showIntersectTicks; }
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
		/// Gets or sets the label of the scooter.
		/// </summary>
		public string Label
		{
			get { return _label; }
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
		/// Gets or sets the <see cref="FontFamily"/> of the scooter text.
		/// </summary>
		public FontFamily LabelFontFamily
		{
			get
			{
				if (_labelTypeface != null)
					return _labelTypeface;
				else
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
		/// Gets or sets the <see cref="GraphScooter"/> text font size.
		/// </summary>
		public double LabelFontSize
		{
			get { return _labelFontSize; }
			set
			{
				if (_labelFontSize != value)
				{
					_labelFontSize = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="GraphScooter"/> font style.
		/// </summary>
		public FontStyle? LabelFontStyle
		{
			get { return _labelFontStyle; }
			set
			{
				if (_labelFontStyle != value)
				{
					_labelFontStyle = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="GraphScooter"/> font weight.
		/// </summary>
		public FontWeight? LabelFontWeight
		{
			get { return _labelFontWeight; }
			set
			{
				if (_labelFontWeight != value)
				{
					_labelFontWeight = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="GraphScooter"/> font decorations.
		/// </summary>
		public TextDecorationCollection LabelTextDecorations
		{
			get { return _labelTextDecorations; }
			set
			{
				if (_labelTextDecorations != value)
				{
					_labelTextDecorations = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets the <see cref="Color"/> of the text.
		/// </summary>
		public Color LabelColour
		{
			get { return _labelColour; }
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
		/// Gets the <see cref="Color"/> that the text is rendered on.
		/// </summary>
		public Color LabelBackground
		{
			get { return _labelBackground; }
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
		/// Gets or sets a value indicating if the user can move the scooter.
		/// </summary>
		public bool UserMoveable
		{
			get { return _userMoveable; }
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
		/// Gets or sets the <see cref="Tag"/> object.
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating if the user can
		/// delete the scooter.
		/// </summary>
		public bool UserCanDelete
		{
			get { return _userCanDelete; }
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
		/// Gets or sets a value indicating if the user can
		/// format the scooter.
		/// </summary>
		public bool UserCanFormat
		{
			get { return _userCanFormat; }
			set
			{
				_userCanFormat = value;
			}
		}

		/// <summary>
		/// Sets a fractional position which is the fraction (between 0 and 1) along
		/// the scooter's linked axis.
		/// </summary>
		/// <param name="fractionalPosition">A value between 0 and 1.</param>
		public void SetFractionalPosition(double fractionalPosition)
		{
			if (_scooterType == ScooterType.Axis)
			{
				ScooterPosition = fractionalPosition;
			}
			else
			{
				bool isValid = false;
				// If the fraction cannot be unmapped to an axis value, the position is left
				// unchanged and nothing is reported.
				var position = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, fractionalPosition, out isValid);
				if (isValid)
					ScooterPosition = position;
			}
		}

		/// <summary>
		/// Gets the renderer of the scooter.
		/// </summary>
		public IPlotRender Renderer { get { return this; } }

		/// <summary>
		/// Gets or sets a value indicating whether the scooter should be snapped to the data point closest to it.
		/// </summary>
		public bool SnapToNearestDataPoint
		{
			get { return _snapToNearestDataPoint; }
			set
			{
				if (_snapToNearestDataPoint != value)
				{
					_snapToNearestDataPoint = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets the value of the intersection between the scooter and the data series.
		/// </summary>
		/// <param name="dataSeries">The <see cref="IDataSeries"/></param>
		/// <param name="getNextIntersect">A value indicating whether to get the next intersection
		/// if one has already been calculated at the current scooter value.</param>
		/// <returns>A value which is the data series intersection with the scooter.</returns>
		public object IntersectionValue(IDataSeries dataSeries, bool getNextIntersect)
		{
			object scooterPosition = null;
			if (_scooterType == ScooterType.Axis)
			{
				bool isValidAxis;
				// The stored fraction is first turned into an axis value, because intersections
				// are looked up by value.
				scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, (double)_scooterPosition, out isValidAxis);
			}
			else
				scooterPosition = this._scooterPosition;
			return GetIntersectionValue(dataSeries, getNextIntersect, scooterPosition);
		}

		private object GetIntersectionValue(IDataSeries dataSeries, bool getNextIntersect, object value)
		{
			PlotAxisID axisID;
			PlotAxisID xAxis, yAxis, zAxis;
			dataSeries.GetAxisMapping(out xAxis, out yAxis, out zAxis);
			// Work out what axis intersection is required with, based on the linked axis, as x can't intersect with x
			if (_linkedAxisId == xAxis)
				axisID = yAxis;
			else
				axisID = xAxis;
			return dataSeries.GetIntersect(value, getNextIntersect, _linkedAxisId, axisID);
		}

		#region IPlotRender

		/// <summary>
		/// Gets the scooter <see cref="Canvas"/> that renders the scooter.
		/// </summary>
		public Canvas Visual
		{
			get
			{
				if (_visual == null)
				{
					_visual = new GraphScooterVisual();
					_visual.GraphScooter = this;
				}
				return _visual;
			}
		}

		/// <summary>
		/// A render cycle initialisation method called after the first
		/// Draw call of a render cycle.
		/// </summary>
		public void RenderInitialise()
		{ }

		/// <summary>
		/// Draws the scooter.
		/// </summary>
		/// <param name="renderArea">The canvas render area.</param>
		/// <param name="refreshAll">True to refresh all aspects of the canvas, otherwise only aspects
		/// dependent on underlying data sources requiring a full refresh should be updated.</param>
		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			// The flag is cleared before drawing, so a setter called while drawing marks the
			// scooter for one more redraw.
			if (refreshAll)
				_refreshRequired = true;

			if (!_refreshRequired)
				return;
			_refreshRequired = false;

			// Old children are cleared and the render area is stored even when nothing is then
			// drawn, so a hidden or unlinked scooter leaves an empty canvas.
			Visual.Children.Clear();
			_visual.RenderArea = renderArea;

			IGraphAxis linkedAxis = LinkedAxis;
			if (linkedAxis == null || !_visible)
				return;

			Point start;
			Point end;
			bool isValidLinkedAxis;
			double fractionalPosition;
			object value;
			IGraphAxisAnnotator annotator = linkedAxis.AxisAnnotator;
			if (_scooterType == ScooterType.Axis)
			{
				// In Axis mode the stored position is already a 0..1 fraction of the full linked
				// axis, so it only needs unmapping to get the axis value shown in the label.
				fractionalPosition = (double)_scooterPosition;
				value = annotator.AxisFractionUnmapValue(linkedAxis, (double)_scooterPosition, out isValidLinkedAxis);
			}
			else
			{
				// Mapping uses the stacked sub-axis under the position rather than the whole
				// linked axis; a value that does not map onto it draws nothing.
				fractionalPosition = annotator.AxisFractionMapValue(ActualLinkedAxis, _scooterPosition, out isValidLinkedAxis);
				if (!isValidLinkedAxis)
					return;
				value = _scooterPosition;
			}

			// Snapping scans every point of every series, visible or not, and takes the one whose
			// linearly mapped value on the axis is closest to the current position. The stored
			// ScooterPosition is left unchanged, so only the drawn line moves.
			if (_snapToNearestDataPoint)
			{
				var axis = ActualLinkedAxis;
				object closestValue = null;
				double linkedAxisValue = annotator.AxisLinearMapValue(axis, value, out isValidLinkedAxis);
				foreach (var dataSeries in _graph.DataSeriesCollection)
				{
					PlotAxisID xAxis, yAxis, zAxis;
					dataSeries.GetAxisMapping(out xAxis, out yAxis, out zAxis);
					foreach (var dataPoint in dataSeries.DataSource)
					{
						object absoluteValue = null;
						if (xAxis == axis.Id)
							absoluteValue = dataPoint.X;
						else if (yAxis == axis.Id)
							absoluteValue = dataPoint.Y;
						else if (zAxis == axis.Id)
							absoluteValue = dataPoint.Z;
						// The first point seen is taken as the starting candidate without checking
						// that it maps; later points replace it only when they map and lie
						// strictly closer, so on a tie the earlier point stays.
						if (closestValue == null)
							closestValue = absoluteValue;
						else
						{
							double v1 = Math.Abs(annotator.AxisLinearMapValue(axis, absoluteValue, out isValidLinkedAxis) - linkedAxisValue);
							if (isValidLinkedAxis)
							{
								double v2 = Math.Abs(annotator.AxisLinearMapValue(axis, closestValue, out isValidLinkedAxis) - linkedAxisValue);
								// A candidate that no longer maps is always replaced by one that
								// does.
								if (!isValidLinkedAxis || v1 < v2)
									closestValue = absoluteValue;
							}
						}
					}
				}
				// With no series or no points, closestValue stays null and that null is what gets
				// mapped and shown.
				fractionalPosition = annotator.AxisFractionMapValue(axis, closestValue, out isValidLinkedAxis);
				value = closestValue;
			}

			// Determine the span of the scooter and also which is the
			// dependent axis (axis 0) and which is independent (axis 1)
			double upperPlotAreaWidth = renderArea.Width;
			double upperPlotAreaHeight = renderArea.Height;
			bool intersectionLineX = false;
			// A scooter linked to an X axis is a vertical line at the fraction of the width;
			// otherwise it is horizontal, measured up from the bottom because the canvas Y grows
			// downwards. For example, a fraction of 0.25 on a 200 high area puts the line at Y =
			// 150.
			if ((_linkedAxisId & (PlotAxisID.XMask)) != 0)
			{
				start = new Point(fractionalPosition * upperPlotAreaWidth, 0);
				end = new Point(fractionalPosition * upperPlotAreaWidth, renderArea.Height);
			}
			else
			{
				start = new Point(0, renderArea.Height - (fractionalPosition * upperPlotAreaHeight));
				end = new Point(renderArea.Width, renderArea.Height - (fractionalPosition * upperPlotAreaHeight));
				intersectionLineX = true;
			}

			// Draw the scooter line
			if (this.LineStyle != LineStyle.None)
				_visual.AddScooterLine(start, end, LinePen, TransparentPen);

			// Calculate the centre point of the scooter line
			Point centrePoint = new Point((start.X + end.X) / 2, (start.Y + end.Y) / 2);

			// Display the text
			if (!String.IsNullOrEmpty(_label) || this._showIntersectValues)
			{
				string labelText = _label;
				if (this._showIntersectValues)
				{
					if (!String.IsNullOrEmpty(labelText))
					{
						labelText += "\n";
					}

					// Because && binds tighter than ||, this reads as (not stacked and multi) or
					// (not stacked and merged).
					if (((linkedAxis is IStackedGraphAxis) == false) &&
						((linkedAxis is IMultiGraphAxis) == true) ||
						((linkedAxis is IStackedGraphAxis) == false) &&
						((linkedAxis is IMergedGraphAxis) == true))
					{
						// The full linked axis is a merged or multi axis, display the scooter value of the
						// first dependent axis if it exists.
						labelText += linkedAxis.AxisAnnotator.AxisFractionToValueString(linkedAxis, (double)fractionalPosition).Replace('\t', ' ');
					}
					else
					{
						labelText += String.Format(CultureInfo.CurrentCulture, ResolveScooterFormat(linkedAxis.ScooterValueFormat), value);
					}
				}

				TextBlock scooterTextBlock = _visual.AddText(labelText, LabelFontFamily, LabelFontSize, _labelColour, new SolidColorBrush(_labelBackground), start, LabelFontStyle, LabelFontWeight, LabelTextDecorations);
				var size = BelneLia.Visualisation.Controls.Support.WpfSilverlightSupport.GetTextSize(scooterTextBlock);

				Point labelPosition = default(Point);
				double xOffset = 0d, yOffset = 0d;
				// Each case shifts the label by its own size plus a 4 pixel margin, so it sits
				// beside the chosen end of the line; the extra 2 added afterwards leaves a 2 pixel
				// gap. Any other axis id keeps the default position at the origin.
				switch (_linkedAxisId)
				{
					case PlotAxisID.X:
						labelPosition = end;
						xOffset = -(size.Width + 4);
						yOffset = -(size.Height + 4);
						break;
					case PlotAxisID.Y:
						labelPosition = start;
						xOffset = 0;
						yOffset = -(size.Height + 4);
						break;
					case PlotAxisID.X2:
						labelPosition = start;
						xOffset = -(size.Width + 4);
						yOffset = 0;
						break;
					case PlotAxisID.Y2:
						labelPosition = end;
						xOffset = -(size.Width + 4);
						yOffset = -(size.Height + 4);
						break;
				}
				labelPosition.X += xOffset + 2;
				labelPosition.Y += yOffset + 2;
				// The label is clamped so it stays fully inside the render area.
				_visual.SetChildPosition(scooterTextBlock, FixScooterLabelPosition(renderArea, size, labelPosition));
			}

			// Display data series intersection values and/or ticks
			if (this._showIntersectValues || this._showIntersectTicks)
			{
				// To minimise overlapping text the intersection values of each data series are moved away
				// from any value already rendered, along the direction of the scooter line, so that the
				// values line up tidily close to the scooter line.
				List<Rect> textRectList = new List<Rect>();
				foreach (var dataSeries in _graph.DataSeriesCollection)
				{
					if (!dataSeries.Visible)
						continue;

					PlotAxisID linkedAxisId;
					PlotAxisID xAxis, yAxis, zAxis;
					dataSeries.GetAxisMapping(out xAxis, out yAxis, out zAxis);

					// Work out what axis intersection is required with, based on the linked axis, as x can't intersect with x
					if (_linkedAxisId == xAxis)
						linkedAxisId = yAxis;
					else if (_linkedAxisId == yAxis)
						linkedAxisId = xAxis;
					else
						continue;

					object val = null;
					var intersectionAxis = _graph.Axes.GetAxis(linkedAxisId);
					if (intersectionAxis != null)
					{
						Rect intersectionAxisRenderArea = StackedGraphAxis.GetRenderAreaForSeries(intersectionAxis, dataSeries, renderArea);
						if (intersectionAxisRenderArea != Rect.Empty)
						{
							// The intersection axis could be a stacked axis embedded in a stacked linked axis (only ever
							// two layers deep), so determine the plot area for the series
							intersectionAxisRenderArea = StackedGraphAxis.GetRenderAreaForSeries(linkedAxis, dataSeries, intersectionAxisRenderArea);

							if (intersectionAxisRenderArea != Rect.Empty)
							{
								// For a Y linked axis only render where the scooter lies within the series plot area
								if ((_linkedAxisId & PlotAxisID.YMask) == 0 || (!(intersectionAxisRenderArea.Top > centrePoint.Y) && !(intersectionAxisRenderArea.Bottom < centrePoint.Y)))
								{
									// For each dependent axis
									intersectionAxis = MultiGraphAxis.GetAxisForSeries(intersectionAxis, dataSeries);
									if (_graph.AxesStyle == PlotAxesStyle.RectXMergedY)
										intersectionAxis = MergedGraphAxis.GetAxisForSeries(intersectionAxis, dataSeries);

									if (intersectionAxis != null)
									{
										string intersectValueFormat = String.IsNullOrWhiteSpace(dataSeries.ScooterValueFormat) ? intersectionAxis.ScooterValueFormat : dataSeries.ScooterValueFormat;
										intersectValueFormat = ResolveScooterFormat(intersectValueFormat);
										annotator = intersectionAxis.AxisAnnotator;
										// Each call after the first asks for the next crossing at
										// the same position, so one series can show several
										// values. The loop ends only when GetIntersect returns
										// null.
										do
										{
											// The independent value is recomputed on each pass
											// from the series' own axis, because multi and merged
											// axes scale each series separately.
											if (linkedAxis is IMultiGraphAxis && (linkedAxis is IStackedGraphAxis) == false)
											{
												// The linked axis is a multi-axis, not a stacked axis, so unmap using the specfic data series dependent axis
												// as multi-axis data series have independent axis scales
												var indAxis = (linkedAxis as IMultiGraphAxis).GetAxis(dataSeries);
												if (indAxis != null)
													value = indAxis.AxisAnnotator.AxisFractionUnmapValue(indAxis, fractionalPosition, out isValidLinkedAxis);
											}
											if (linkedAxis is IMergedGraphAxis && (linkedAxis is IStackedGraphAxis) == false)
											{
												// The linked axis is a merged-axis, not a stacked axis, so unmap using the specfic data series dependent axis
												// as merged axis data series have independent axes scales
												var indAxis = (linkedAxis as IMergedGraphAxis).GetAxis(dataSeries);
												if (indAxis != null)
													value = indAxis.AxisAnnotator.AxisFractionUnmapValue(indAxis, fractionalPosition, out isValidLinkedAxis);
											}
											val = GetIntersectionValue(dataSeries, val != null, value);
											if (val != null)
											{
												// For some reason numeric datapoint values can be NaN, so skip if it is the case
												if (!(val is double) || !Double.IsNaN((double)val))
												{
													// Determine fractional position of intersection
													double thicknessMultiplier = dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Line) ? dataSeries.LineWidth : 0.0;
													// Labels and ticks are pushed out by the thicker of
													// the series line and the scooter line, so they
													// clear both.
													thicknessMultiplier = Math.Max(thicknessMultiplier, _lineWidth);

													double dFracPos = intersectionAxis.AxisAnnotator.AxisFractionMapValue(intersectionAxis, val, out isValidLinkedAxis);
													if (isValidLinkedAxis)
													{
														Point labelLocation;
														Point start2;
														Point end2;
														// Equal X at both ends means the scooter is drawn
														// vertically, so its crossings are stacked down its
														// length.
														if (start.X == end.X)
														{
															// Horizontal line
															var transformedYPos = intersectionAxisRenderArea.Bottom - renderArea.Top;
															labelLocation = new Point(start.X + 2 + thicknessMultiplier, transformedYPos - (dFracPos * (intersectionAxisRenderArea.Height)));
															start2 = new Point(start.X - 5 - thicknessMultiplier, transformedYPos - (dFracPos * (intersectionAxisRenderArea.Height)));
															end2 = new Point(start.X + 5 + thicknessMultiplier, transformedYPos - (dFracPos * (intersectionAxisRenderArea.Height)));
														}
														else
														{
															// Vertical line
															labelLocation = new Point(dFracPos * (intersectionAxisRenderArea.Width), start.Y + 2 + thicknessMultiplier);
															start2 = new Point(dFracPos * (intersectionAxisRenderArea.Width), start.Y - 5 - thicknessMultiplier);
															end2 = new Point(dFracPos * (intersectionAxisRenderArea.Width), start.Y + 5 + thicknessMultiplier);
														}

														// Display text
														if (this._showIntersectValues)
														{
															string formattedString = String.Format(CultureInfo.CurrentCulture, intersectValueFormat, val);

															var scooterDataSeriesTextBlock = _visual.AddText(formattedString, LabelFontFamily, LabelFontSize, dataSeries.LineColour, new SolidColorBrush(_labelBackground), labelLocation, LabelFontStyle, LabelFontWeight, LabelTextDecorations);
															var size = BelneLia.Visualisation.Controls.Support.WpfSilverlightSupport.GetTextSize(scooterDataSeriesTextBlock);
															Rect thisRect = new Rect(labelLocation.X, labelLocation.Y, size.Width, size.Height);
															// Whenever the new label overlaps one already
															// placed, it is moved just past that label, 2 pixels
															// on, along the scooter line. Resetting i to -1 then
															// rechecks it against every label, so each label
															// ends up clear of all the earlier ones.
															for (int i = 0; i < textRectList.Count; i++)
															{
																var rect = textRectList[i];
																if ((rect.X <= thisRect.X && rect.Right >= thisRect.X) ||
																		(rect.X > thisRect.X && rect.X <= thisRect.Right))
																{
																	// Overlys in X-axis
																	if ((rect.Y <= thisRect.Y && rect.Bottom >= thisRect.Y) ||
																		(rect.Y > thisRect.Y && rect.Y <= thisRect.Bottom))
																	{
																		// Overlays in Y-axis
																		if (intersectionLineX)
																		{
																			thisRect.Y = rect.Bottom + 2;
																			labelLocation.Y = rect.Bottom + 2;
																			i = -1;
																		}
																		else
																		{
																			thisRect.X = rect.Right + 2;
																			labelLocation.X = rect.Right + 2;
																			i = -1;
																		}
																	}
																}
															}
															_visual.SetChildPosition(scooterDataSeriesTextBlock, FixScooterLabelPosition(renderArea, size, labelLocation));
															// The stored rectangle is the unclamped one, so
															// later overlap checks can differ from the position
															// actually drawn.
															textRectList.Add(thisRect);
														}

														// Draw the scooter intersection ticks
														if (this._showIntersectTicks)
															_visual.AddLine(dataSeries.LinePen, start2, end2);
													}
												}
											}
										} while (val != null);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A format that already contains a {..} placeholder is used as it is. A bare spec such as
		/// "F2" is wrapped to "{0:F2}", and an empty one becomes "{0}".
		/// </summary>
		private static string ResolveScooterFormat(string format)
		{
			// Resolve the valueformat
			if (!String.IsNullOrWhiteSpace(format))
			{
				int indexOpenBrace = format.IndexOf('{');
				int indexCloseBrace = format.IndexOf('}');
				if (indexOpenBrace >= 0 && indexCloseBrace > indexOpenBrace)
					return format;
				else
					return "{0:" + format + "}";
			}
			else
				return "{0}";
		}

		/// <summary>
		/// If the label is larger than the area, the upper limit goes negative and the label is
		/// pinned there, not at 0.
		/// </summary>
		private static Point FixScooterLabelPosition(Rect renderArea, Size labelSize, Point suggestedPosition)
		{
			double x = suggestedPosition.X;
			double y = suggestedPosition.Y;
			if (x < 0)
				x = 0;
			else if (x > renderArea.Width - labelSize.Width)
				x = renderArea.Width - labelSize.Width;
			if (y < 0)
				y = 0;
			else if (y > renderArea.Height - labelSize.Height)
				y = renderArea.Height - labelSize.Height;
			return new Point(x, y);
		}

		#endregion
	}

	class SliceScooter : GraphScooter
	{
		private GraphSlice _slice = null;
		private object _minPosition = null;
		private object _maxPosition = null;

		protected SliceScooter(Graph graph)
			: base(graph)
		{ }

		internal SliceScooter(Graph graph, GraphSlice slice)
			: this(graph)
		{
			_slice = slice;
		}

		internal GraphSlice GraphSlice
		{
			get { return _slice; }
		}

		internal object MinPosition
		{
			get { return _minPosition; }
			set
			{
				if ((_minPosition != null && !_minPosition.Equals(value)) ||
									value != null && !value.Equals(_minPosition))
				{
					double minPos;
					double maxPos;
					double setPos;
					if (ScooterType == ScooterType.Axis)
					{
						if (!(value is double))
							throw new System.ArgumentException("Value must be of type double", "value");
						else if ((double)value < 0 || (double)value > 1)
							throw new System.ArgumentOutOfRangeException("value", "Value must be between 0 and 1");

						// The names are swapped here: minPos holds the current maximum and maxPos
						// holds the current position.
						minPos = _maxPosition != null ? (double)_maxPosition : double.MaxValue;
						maxPos = (double)ScooterPosition;
						setPos = (double)value;
					}
					else
					{
						bool isValid;
						setPos = PlotSupport.ValueToDouble(LinkedAxis, value, out isValid);
						if (!isValid)
							throw new System.ArgumentException("Invalid minimum position value.", "value");

						minPos = _maxPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _maxPosition, out isValid) : double.MaxValue;
						maxPos = PlotSupport.ValueToDouble(LinkedAxis, ScooterPosition, out isValid);
					}

					_minPosition = value;
					// Raising the minimum above the maximum moves the maximum up with it, and
					// raising it above the position moves the position up too. The ScooterPosition
					// setter then runs against the new bounds.
					if (setPos > minPos)
						_maxPosition = value;
					if (setPos > maxPos)
						ScooterPosition = value;
				}
			}
		}

		internal object MaxPosition
		{
			get { return _maxPosition; }
			set
			{
				if ((_maxPosition != null && !_maxPosition.Equals(value)) ||
						value != null && !value.Equals(_maxPosition))
				{
					double minPos;
					double maxPos;
					double setPos;
					if (ScooterType == ScooterType.Axis)
					{
						if (!(value is double))
							throw new System.ArgumentException("Value must be of type double", "value");
						else if ((double)value < 0 || (double)value > 1)
							throw new System.ArgumentOutOfRangeException("value", "Value must be between 0 and 1");

						minPos = _minPosition != null ? (double)_minPosition : double.MinValue;
						maxPos = (double)ScooterPosition;
						setPos = (double)value;
					}
					else
					{
						bool isValid;
						setPos = PlotSupport.ValueToDouble(LinkedAxis, value, out isValid);
						if (!isValid)
							throw new System.ArgumentException("Invalid maximum position value.", "value");

						minPos = _minPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _minPosition, out isValid) : double.MinValue;
						maxPos = PlotSupport.ValueToDouble(LinkedAxis, ScooterPosition, out isValid);
					}
					
					_maxPosition = value;
					// Lowering the maximum below the minimum, or below the position, moves those
					// down with it.
					if (setPos < minPos)
						_minPosition = value;
					if (setPos < maxPos)
						ScooterPosition = value;
				}
			}
		}

		public override object ScooterPosition
		{
			get
			{
				return base.ScooterPosition;
			}
			set
			{
				double minPos;
				double maxPos;
				double setPos;
				if (ScooterType == ScooterType.Axis)
				{
					if (!(value is double))
						throw new System.ArgumentException("Value must be of type double", "value");
					else if ((double)value < 0 || (double)value > 1)
						throw new System.ArgumentOutOfRangeException("value", "Value must be between 0 and 1");

					minPos = _minPosition != null ? (double)_minPosition : double.MinValue;
					maxPos = _maxPosition != null ? (double)_maxPosition : double.MaxValue;
					setPos = (double)value;
				}
				else
				{
					bool isValid;
					setPos = PlotSupport.ValueToDouble(LinkedAxis, value, out isValid);
					if (!isValid)
						throw new System.ArgumentException("Invalid position value.", "value");

					minPos = _minPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _minPosition, out isValid) : double.MinValue;
					maxPos = _maxPosition != null ? PlotSupport.ValueToDouble(LinkedAxis, _maxPosition, out isValid) : double.MaxValue;
				}

				// A value outside [min,max] is dropped without an exception. Only an accepted move
				// notifies the slice.
				if (minPos <= setPos && setPos <= maxPos)
				{
					base.ScooterPosition = value;
					if (_slice != null)
						_slice.ScooterMoved(this);
				}
			}
		}
	}
}
