using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Controls;
using BelneLia.IntegratedUI.Controls;


namespace BelneLia.IntegratedUI.Controls.Plot
{
  public class GraphScooter : IGraphScooter, IPlotRender
  {
    private GraphScooter()
    {

    }
    public GraphScooter(Graph graph )
    {
      // LinkedAxis and Draw both read from this graph.
      _graph = graph;
    }


    #region Fields

    /// <summary>
    /// Set by most setters and cleared by Draw. Id, Tag and UserCanFormat do not set it.
    /// </summary>
    public bool RefreshRequired
    {
      get
      {
        return _refreshRequired;
      }
    }

    PlotAxisID _linkedAxisId;

    //! The pen used to draw the line with
    Pen _linePen;

    //! The transparent pen used to draw the heavy line behind the scooter line
    Pen TransparentPen
    {
      get
      {
        if (_transparentPen == null)
        {
          // Cached and frozen. LineWidth clears it so the next read rebuilds it at the new width.
          _transparentPen = PlotSupport.MakePen(Colors.Transparent, LineStyle.Solid, _lineWidth);
          _transparentPen.Freeze();
        }
        return _transparentPen;
      }
    }
    Pen _transparentPen;

    //! Determines if the intersect ticks should be shown
    bool _showIntersectTicks;

    //! The typeface used to draw labels with
    Typeface _labelTypeface;

    //! Determines if the user can move the scooter 
    bool _userMoveable;

    //! Determines if a user can delete the scooter  
    bool _userCanDelete;

    //! The target for storing tags  
    object _tag;

    //! Determines if the scooter data needs to be re-applied   
    bool _refreshRequired;

    //! Determines if the user can format the scooter     
    bool _userCanFormat;

    //! Determines if the scooter snaps to the nearest data point     
    bool _snapToNearestDataPoint;

    //! The graph that the scooter is associated with     
    Graph _graph;

    /// <summary>
    /// The ID of the scooter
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
          _id = value;
      }
    }
    string _id = string.Empty;

    /// <summary>
    /// The type of scooter
    /// </summary>    
    /// <remarks>
    /// When the type of the scooter is changed the scooter position is automatically
    /// adjusted to a value within the valid range of data in the axis
    /// </remarks>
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
          // The position is converted before _scooterType changes, so ActualLinkedAxis still sees
          // the old type. With no linked axis the position is kept as is, and the conversion
          // status is ignored.
          if (LinkedAxis != null)
          {
            bool status;
            if (value == ScooterType.Data)
              _scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, (double)_scooterPosition, out status);
            else
              _scooterPosition = LinkedAxis.AxisAnnotator.AxisFractionMapValue(ActualLinkedAxis, _scooterPosition, out status);
          }
          _scooterType = value;
          _refreshRequired = true;
        }
      }
    }
    ScooterType _scooterType = ScooterType.Axis;

    /// <summary>
    /// The position of the scooter
    /// </summary>
    /// <remarks>
    /// The position type is determined by the ScooterType propoerty
    /// </remarks>
    public virtual object ScooterPosition
    {
      get { return _scooterPosition; }
      set
      {
        // Change is detected with null allowed on either side. Only Axis positions are checked; a
        // Data position may be any object.
        if (((_scooterPosition != null) && (!_scooterPosition.Equals(value))) ||
            ((value != null) && !value.Equals(_scooterPosition)))
        {
          if (_scooterType == ScooterType.Axis)
          {
            // In Axis mode the position is a fraction of the axis and must be a double from 0 to
            // 1.
            if (!(value is double)) throw new ArgumentException("Value must be of type double", "value");
            if ((double)value < 0 || (double)value > 1) throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1");
          }
          _scooterPosition = value;
          _refreshRequired = true;
        }
      }
    }
    object _scooterPosition = 0.5;


    /// <summary>
    /// The id of the axis that the scooter is linked with
    /// </summary>
    public PlotAxisID LinkedAxisId
    {
      set
      {
        if (_linkedAxisId != value)
        {
          _linkedAxisId = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _linkedAxisId;
      }
    }

    /// <summary>
    /// The axis that the scooter is linked with
    /// </summary>
    public IGraphAxis LinkedAxis
    {
      set
      {
        LinkedAxisId = value == null ? PlotAxisID.None : value.Id;
      }
      get
      {
        return _graph.Axes.GetAxis(_linkedAxisId);
      }
    }

    /// <summary>
    /// The axis that is actually linked to the graph.
    /// </summary>
    private IGraphAxis ActualLinkedAxis
    {
      get
      {
        // In Axis mode the stacked axis picks the sub-axis that lies at the stored fraction.
        if (_scooterType == ScooterType.Axis) return StackedGraphAxis.GetAxisAtFraction(LinkedAxis, (double)_scooterPosition);
        return LinkedAxis;
      }
    }

    /// <summary>
    /// The colour of the scooter
    /// </summary>
    public Color LineColour
    {
      set
      {
        if (_lineColour != value)
        {
          _lineColour = value;
          _refreshRequired = true;
          _linePen = null;
        }
      }
      get
      {
        return _lineColour;
      }
    }
    Color _lineColour = Colors.Teal;

    /// <summary>
    /// The line style of the scooter
    /// </summary>
    public LineStyle LineStyle
    {
      set
      {
        if (_lineStyle != value)
        {
          _lineStyle = value;
          _refreshRequired = true;
          _linePen = null;
        }
      }
      get
      {
        return _lineStyle;
      }
    }
    LineStyle _lineStyle = LineStyle.Dash;

    /// <summary>
    /// The width of the scooter in pixels
    /// </summary>
    public double LineWidth
    {
      set
      {
        if (_lineWidth != value)
        {
          _lineWidth = value;
          _refreshRequired = true;
          _transparentPen = null;
          _linePen = null;
        }
      }
      get
      {
        return _lineWidth;
      }
    }
    double _lineWidth = 1.0;

    /// <summary>
    /// The pen that the line should be drawn with
    /// </summary>
    public Pen LinePen
    {
      get
      {
        if (_linePen == null)
        {
          // Cached and frozen. The colour, style and width setters clear it.
          _linePen = PlotSupport.MakePen(_lineColour, _lineStyle, _lineWidth);
          _linePen.Freeze();
        }
        return _linePen;
      }
    }

    /// <summary>
    /// Determines if the scooter is visible on the graph
    /// </summary>
    public bool Visible
    {
      set
      {
        if (_visible != value)
        {
          _visible = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _visible;
      }
    }
    bool _visible = true;

    /// <summary>
    /// Determines if the scooter intersect values are visible
    /// </summary>
    public bool ShowIntersectValues
    {
      set
      {
        if (_showIntersectValues != value)
        {
          _showIntersectValues = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _showIntersectValues;
      }
    }
    bool _showIntersectValues = true;

    /// <summary>
    /// Determines if data series ticks at the intersect pt should be displayed
    /// </summary>
    public bool ShowIntersectTicks
    {
      set
      {
        if (_showIntersectTicks != value)
        {
          _showIntersectTicks = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _showIntersectTicks;
      }
    }

    /// <summary>
    /// The label of the scooter
    /// </summary>
    public string Label
    {
      set
      {
        if (_label != value)
        {
          _label = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _label;
      }
    }
    string _label = string.Empty;

    /// <summary>
    /// The typeface that the scooter should be drawn with
    /// </summary>
    public Typeface LabelTypeface
    {
      set
      {
        if (_labelTypeface != value)
        {
          _labelTypeface = value;
          _refreshRequired = true;
        }
      }
      get
      {
        // Setting null restores the system message typeface.
        if (_labelTypeface != null) return _labelTypeface;
        else return PlotSupport.SystemMessageTypeface;
      }
    }

    /// <summary>
    /// The colour that the scooter label should be drawn with
    /// </summary>
    public Color LabelColour
    {
      set
      {
        if (_labelColour != value)
        {
          _labelColour = value;
          _refreshRequired = true;
        }
      }
      get { return _labelColour; }
    }

    /// <summary>
    /// The colour of the background that the label should be drawn on
    /// </summary>
    public Color LabelBackground
    {
      set
      {
        if (_labelBackground != value)
        {
          _labelBackground = value;
          _refreshRequired = true;
        }
      }
      get { return _labelBackground; }
    }

    Color _labelColour = Colors.Black;
    Color _labelBackground = Colors.Transparent;

    /// <summary>
    /// Determines if the user can move the scooter on the graph
    /// </summary>
    public bool UserMoveable
    {
      set
      {
        if (_userMoveable != value)
        {
          _userMoveable = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _userMoveable;
      }
    }

    /// <summary>
    /// A tag for storing user tag information 
    /// </summary>
    public object Tag
    {
      get
      {
        return _tag;
      }
      set
      {
        _tag = value;
      }
    }

    /// <summary>
    /// Determines if the user is able to delete the scooter
    /// </summary>
    public bool UserCanDelete
    {
      set
      {
        if (_userCanDelete != value)
        {
          _userCanDelete = value;
          _refreshRequired = true;
        }
      }
      get
      {
        return _userCanDelete;
      }
    }

    /// <summary>
    /// Determines if the user can format the scooter
    /// </summary>
    public bool UserCanFormat
    {
      set
      {
        _userCanFormat = value;
      }
      get
      {
        return _userCanFormat;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Set the position of the scooter based on a 0 to 1 ratio value
    /// </summary>
    /// <param name="fractionalPosition"></param>
    public void SetFractionalPosition(double fractionalPosition)
    {
      if (_scooterType == ScooterType.Axis) ScooterPosition = fractionalPosition;
      else
      {
        bool status;
        // A value that cannot be unmapped leaves the position unchanged.
        object val = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, fractionalPosition, out status);
        if (status) ScooterPosition = val;
      }
    }

    /// <summary>
    /// The renderer of the scooter
    /// </summary>
    public IPlotRender Renderer
    {
      get { return this; }
    }
    #endregion

    #region IPlotRender Members

    /// <summary>
    /// Indicates if the scooter snaps to the nearest data point.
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
    /// Returns the value of the data series at the scooter position or the next intersect 
    /// if there isn't an actually intersect. If there isn't an actually intersect and getNext
    /// is false, then null is returned.
    /// </summary>
    public object IntersectionValue(IDataSeries dataSeries, bool getNextIntersect)
    {
      object val;
      if (_scooterType == ScooterType.Axis)
      {
        bool status;
        // A fraction is turned into axis units first; the status is ignored.
        val = LinkedAxis.AxisAnnotator.AxisFractionUnmapValue(LinkedAxis, (double)_scooterPosition, out status);
      }
      else val = _scooterPosition;
      return GetIntersectionValue(dataSeries, getNextIntersect, val);
    }
    /// <summary>
    /// Returns the value of the data series at the scooter position or the next intersect 
    /// if there isn't an actually intersect. If there isn't an actually intersect and getNext
    /// is false, then null is returned.
    /// </summary>
    private object GetIntersectionValue(IDataSeries dataSeries, bool getNextIntersect, object value)
    {
      PlotAxisID axisX, axisY, axisZ;
      dataSeries.GetAxisMapping(out axisX, out axisY, out axisZ);
      PlotAxisID otherAxis;
      // Any mapping where the linked axis is not X, including none at all, intersects against X.
      if (_linkedAxisId == axisX) otherAxis = axisY;
      else otherAxis = axisX;

      return dataSeries.GetIntersect(value, getNextIntersect, _linkedAxisId, otherAxis);
    }

    /// <summary>
    /// Returns the visual element to be rendered
    /// </summary>
    public Visual Visual
    {
      get
      {
        if (_visual == null)
        {
          // Created once; Draw renders into this same instance.
          _visual = new GraphScooterVisual();
          _visual.GraphScooter = this;
        }
        return _visual;
      }
    }
    GraphScooterVisual _visual;

    /// <summary>
    /// Called once before any drawing occurs. 
    /// </summary>
    public void RenderInitialise()
    {
    }

    /// <summary>
    /// Draws the visual element that was referenced by the Visual property in 
    /// the given drawing context
    /// </summary>
    public void Draw(
      ref Rect renderArea,
      bool refreshAll)
    {
      // The flag is cleared before drawing, so the early returns below still count as a completed
      // refresh.
      if (refreshAll) _refreshRequired = true;
      if (!_refreshRequired) return;
      _refreshRequired = false;

      using (DrawingContext dc = ((GraphScooterVisual)Visual).RenderOpen())
      {
        IGraphAxis linkedAxis = LinkedAxis;
        // Returning inside the using still closes the context, which replaces the previous drawing
        // with an empty one, so a hidden or unlinked scooter disappears.
        if (linkedAxis == null || !_visible) return;

        // The clip is popped in the finally, which also covers the return when the data position
        // cannot be mapped.
        dc.PushClip(new RectangleGeometry(renderArea));

        try
        {
          Point start, end;
          IGraphAxisAnnotator annotator = linkedAxis.AxisAnnotator;

          //Determine the position in Axis units and the fractional value of the scooter position
          bool status;
          double linkedAxisPos;
          object posInUnit;
          if (_scooterType == ScooterType.Axis)
          {
            linkedAxisPos = (double)_scooterPosition;
            posInUnit = annotator.AxisFractionUnmapValue(linkedAxis, (double)_scooterPosition, out status);
          }
          else
          {
            linkedAxisPos = annotator.AxisFractionMapValue(ActualLinkedAxis, _scooterPosition, out status);
            if (!status) return;
            posInUnit = _scooterPosition;
          }

          //If Snap is in effect then move scooter to nearest data point
          if (_snapToNearestDataPoint)
          {
            IGraphAxis actualLinkedAxis = ActualLinkedAxis;
            object nearestValue = null;
            double linkedAxisFracPos = annotator.AxisLinearMapValue(actualLinkedAxis, posInUnit, out status);

            // Every series in the collection is searched here, with no visibility test. Distances
            // are compared in AxisLinearMapValue fractions, while the final position uses
            // AxisFractionMapValue.
            foreach (IDataSeries series in _graph.DataSeriesCollection)
            {
              IDataSeries dataSeries = series;
              dataSeries.GetAxisMapping(out PlotAxisID axisX, out PlotAxisID axisY, out PlotAxisID axisZ);

              //Determine the nearest value
              foreach (RDataPoint dp in dataSeries.DataSource)
              {
                object val = null;
                if (axisX == actualLinkedAxis.Id) val = dp.X;
                else if (axisY == actualLinkedAxis.Id) val = dp.Y;
                else if (axisZ == actualLinkedAxis.Id) val = dp.Z;

                // The first value is taken without being mapped. Later points replace it only when
                // strictly closer (ties keep the earlier one), or when the current nearest value
                // cannot be mapped.
                if (nearestValue == null)
                  nearestValue = val;
                else
                {
                  double dpPos = Math.Abs(annotator.AxisLinearMapValue(actualLinkedAxis, val, out status) - linkedAxisFracPos);
                  if (!status)
                  {
                    continue;//Unable to map value in axis
                  }
                  double nearestPos = Math.Abs(annotator.AxisLinearMapValue(actualLinkedAxis, nearestValue, out status) - linkedAxisFracPos);
                  if (!status || dpPos < nearestPos) nearestValue = val;
                }
              }
            }

            // Snapping moves only the drawn position and posInUnit. The stored ScooterPosition
            // keeps the value the user set.
            linkedAxisPos = annotator.AxisFractionMapValue(actualLinkedAxis, nearestValue, out status);
            posInUnit = nearestValue;
          }

          //Get the area data series are to be rendered into
          double areaWidth = renderArea.Width;
          double areaHeight = renderArea.Height;

          //Draw YAxis vs XAxis
          bool vertical = false;
          // Linked to an X axis gives a vertical line at Left + fraction * width, e.g. 0.25 in an
          // area at Left 10, width 200 gives x = 60. Otherwise the line is horizontal, and Y
          // counts up from Bottom because fraction 0 is the bottom.
          if ((_linkedAxisId & PlotAxisID.XMask) != 0)
          {
            start = new Point((linkedAxisPos * areaWidth) + renderArea.Left, renderArea.Top);
            end = new Point((linkedAxisPos * areaWidth) + renderArea.Left, renderArea.Bottom);
          }
          else
          {
            start = new Point(renderArea.Left, (renderArea.Bottom - (linkedAxisPos * areaHeight)));
            end = new Point(renderArea.Right, (renderArea.Bottom - (linkedAxisPos * areaHeight)));
            // True when the line is horizontal; overlapping intersect labels are then pushed
            // downward instead of to the right.
            vertical = true;
          }

          //Draw Scooter Line
          if (LineStyle != LineStyle.None)
          {
            //! Draw the heavy background line
            dc.DrawLine(TransparentPen, start, end);
            //! Draw the scooter line
            dc.DrawLine(LinePen, start, end);
          }

          //Get the scooter center point
          Point scooterCenterPoint = new Point((start.X + end.X) / 2, (start.Y + end.Y) / 2);

          //Draw the scooter label
          if (!string.IsNullOrEmpty(_label) || _showIntersectValues)
          {
            string val = _label;

            //! Format the label data showing the stacked fractional value if the axis is an IStackedGraphAxis
            //! otherwise showing the value in the axis normal units
            if (_showIntersectValues)
            {
              if (!string.IsNullOrEmpty(val)) val += "\n";
              // A multi axis that is not stacked shows the annotator's fraction text with tabs
              // turned into spaces. Other axes format posInUnit with DataLabelFormatString in the
              // current culture.
              if (!(linkedAxis is IStackedGraphAxis) && linkedAxis is IMultiGraphAxis) val += linkedAxis.AxisAnnotator.AxisFractionToValueString(linkedAxis, linkedAxisPos).Replace('\t', ' ');
              else val += string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:" + linkedAxis.DataLabelFormatString + "}", posInUnit);
            }

            FormattedText ft = PlotSupport.MakeFormattedText(val, LabelTypeface, 8.5, _labelColour);

            //Move the axis to account for the size of the text
            Point gap = new Point();
            double dx = 0;
            double dy = 0;
            // Offsets keep the label 4 px clear of the chosen end of the line. Any other axis ID
            // leaves the label at (0,0) with no offset.
            switch (_linkedAxisId)
            {
              case PlotAxisID.X:
                gap = end;
                dx = -(ft.Width + 4);
                dy = -(ft.Height + 4);
                break;
              case PlotAxisID.Y:
                gap = start;
                dx = 0;
                dy = -(ft.Height + 4);
                break;
              case PlotAxisID.X2:
                gap = start;
                dx = -(ft.Width + 4);
                dy = 0;
                break;
              case PlotAxisID.Y2:
                gap = end;
                dx = -(ft.Width + 4);
                dy = -(ft.Height + 4);
                break;
            }

            // The background is 1 px outside the text on every side: the rect starts at +1 and
            // grows by 2, while the text starts at +2.
            dc.DrawRectangle(
              new SolidColorBrush(_labelBackground),
              null,
              new Rect(gap.X + dx + 1, gap.Y + dy + 1, ft.Width + 2, ft.Height + 2));

            dc.DrawText(ft, new Point(gap.X + dx + 2, gap.Y + dy + 2));
          }

          //Draw Intersection Markers
          if (_showIntersectValues || _showIntersectTicks)
          {
            List<Rect> textAreas = new List<Rect>();
            foreach (IDataSeries series in _graph.DataSeriesCollection)
            {
              IDataSeries dataSeries = series;
              if (!dataSeries.Visible) continue;

              dataSeries.GetAxisMapping(out PlotAxisID axisX, out PlotAxisID axisY, out PlotAxisID axisZ);
              PlotAxisID otherAxis;
              // Series that do not map the linked axis as X or Y get no marker.
              if (_linkedAxisId == axisX) otherAxis = axisY;
              else if (_linkedAxisId == axisY) otherAxis = axisX;
              else continue;

              object val = null;
              IGraphAxis graphAxis = _graph.Axes.GetAxis(otherAxis);

              //Get the actual area into which the data series is being rendered
              Rect seriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries(graphAxis, dataSeries, renderArea); 
              seriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries(linkedAxis, dataSeries, seriesRenderArea);
              // Only for a Y-linked, horizontal line: series whose stacked area does not contain
              // the line's centre Y are skipped.
              if ((_linkedAxisId & PlotAxisID.YMask) != 0 && (seriesRenderArea.Top > scooterCenterPoint.Y || seriesRenderArea.Bottom < scooterCenterPoint.Y))
              {
                //Skip if the scooter is not centered in that series's renderarea
                continue;
              }

              graphAxis = MultiGraphAxis.GetAxisForSeries(graphAxis, dataSeries);
              annotator = graphAxis.AxisAnnotator;

              // Each pass asks for the exact intersect first (val is still null), then for the
              // next one after it, until null comes back. A continue here jumps to the while test
              // with val non-null, so a NaN or unmappable value skips only that intersect, not the
              // series.
              do
              {
                //If the axis is a multi graph axis then set the position to the fraction of the axis
                //model the values are in terms of
                if (linkedAxis is IMultiGraphAxis && !(linkedAxis is IStackedGraphAxis))
                {
                  // For a multi axis that is not stacked, posInUnit is recomputed per series from
                  // the fraction, in that series' own sub-axis units. Otherwise the position from
                  // above, possibly snapped, is used for every series.
                  IGraphAxis actualLinkedAxis = (linkedAxis as IMultiGraphAxis).GetAxis(dataSeries);
                  posInUnit = actualLinkedAxis.AxisAnnotator.AxisFractionUnmapValue(actualLinkedAxis, linkedAxisPos, out status);
                }

                val = GetIntersectionValue(dataSeries, val != null, posInUnit);
                if (val != null)
                {
                  if (val is double && double.IsNaN((double)val)) continue;
                  double pos = annotator.AxisFractionMapValue(graphAxis, val, out status);
                  if (!status) continue;

                  //Determine the width of drawn lines
                  double lineWidth = (dataSeries.GetVisualElementVisibility(PlotSeriesVisualElements.Line) ? dataSeries.LineWidth : 0);
                  lineWidth = Math.Max(lineWidth, _lineWidth);

                  Point pointPos, pointStart, pointEnd;
                  if (start.X == end.X)
                  {
                    pointPos = new Point(start.X + 2 + lineWidth, seriesRenderArea.Bottom - (pos * seriesRenderArea.Height));
                    pointStart = new Point(start.X - 5 - lineWidth, seriesRenderArea.Bottom - (pos * seriesRenderArea.Height));
                    pointEnd = new Point(start.X + 5 + lineWidth, seriesRenderArea.Bottom - (pos * seriesRenderArea.Height));
                  }
                  else
                  {
                    pointPos = new Point((pos * seriesRenderArea.Width) + seriesRenderArea.Left, start.Y + 2 + lineWidth);
                    pointStart = new Point((pos * seriesRenderArea.Width) + seriesRenderArea.Left, start.Y - 5 - lineWidth);
                    pointEnd = new Point((pos * seriesRenderArea.Width) + seriesRenderArea.Left, start.Y + 5 + lineWidth);
                  }

                  if (_showIntersectValues)
                  {
                    string text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:" + graphAxis.DataLabelFormatString + "}", val);
                    // Intersect values take the colour of their series line.
                    FormattedText ft = PlotSupport.MakeFormattedText(text, LabelTypeface, 8.5, dataSeries.LineColour);
                    Rect rect = new Rect(pointPos.X - 1, pointPos.Y - 1, ft.Width + 2, ft.Height + 2);

                    //Check if rect overlaps another element, this means we don't evaluate every pt for continuous series
                    //Or data with similar X,Y values in the same location
                    for (int i = 0; i < textAreas.Count; i++)
                    {
                      Rect next = textAreas[i];
                      // Edges that touch count as overlap. On a hit the label moves 1 px past the
                      // other one and i = -1 restarts the scan, so the moved label is checked
                      // against every placed label again. Each move strictly increases Y or X, so
                      // the loop ends.
                      if (((next.X <= rect.X && next.Right >= rect.X) ||
                          (next.X > rect.X && next.X <= rect.Right)) &&
                        ((next.Y <= rect.Y && next.Bottom >= rect.Y) ||
                        (next.Y > rect.Y && next.Y <= rect.Bottom)))
                      {
                        if (vertical)
                        {
                          rect.Y = next.Bottom + 1;
                          pointPos.Y = next.Bottom + 2;
                          //reference array from start
                          i = -1;
                        }
                        else
                        {
                          rect.X = next.Right + 1;
                          pointPos.X = next.Right + 2;
                          //reference array from start
                          i = -1;
                        }
                      }
                    }

                    //Draw the rect that surrounds the drawn value
                    dc.DrawRectangle(
                      new SolidColorBrush(_labelBackground),
                      null,
                      rect);

                    dc.DrawText(ft, pointPos);
                    // Only value labels are recorded, not ticks. The list spans all series, so
                    // labels of different series also avoid each other.
                    textAreas.Add(rect);
                  }

                  if (_showIntersectTicks) dc.DrawLine(dataSeries.LinePen, pointStart, pointEnd);
                }
              } while (val != null);
            }
          }
        }
        finally
        {
          dc.Pop();
        }
      }
    }
    #endregion
  }
}
