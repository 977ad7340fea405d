/*
 * Splits one plot axis into equal slices, one for each renderable child axis, so that several data
 * series can share a graph side by side (X) or one above another (Y). Both Draw overloads give
 * child i the slice starting at i/VisibleCount of the area, record that slice in _renderAreas and
 * then let the child renderer draw into it. The annotator members convert between a fraction of
 * the whole stacked axis and a fraction of one child's slice, with child 0 at fraction 1 and later
 * children towards 0. Colour and visibility settings are copied to the children, both when a child
 * is attached and whenever they change on this axis.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
  public class StackedGraphAxis : MultiGraphAxis, IStackedGraphAxis, IMultiGraphAxis, IGraphAxis, IGraphAxisAnnotator
  {
    public StackedGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
      : base(graph, axisAnnotator)
    {
      // SetVisualElementVisibility is overridden below, so this call also reaches any child axes
      // already held in Axes.
      SetVisualElementVisibility(
        PlotAxisVisualElements.MajorTicks
        | PlotAxisVisualElements.MinorTicks
        | PlotAxisVisualElements.MajorGridLines
        | PlotAxisVisualElements.Labels, true);
    }

    /// <summary>
    /// Copies this axis's current colour and visibility for seven visual elements onto the new
    /// child, so a newly attached child matches its siblings.
    /// </summary>
    protected override void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
    {
      base.SetChildAxis(dataSeries, axis);
      axis.SetVisualElementColour(PlotAxisVisualElements.Edge, GetVisualElementColour(PlotAxisVisualElements.Edge));
      axis.SetVisualElementColour(PlotAxisVisualElements.Labels, GetVisualElementColour(PlotAxisVisualElements.Labels));
      axis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, GetVisualElementColour(PlotAxisVisualElements.MajorTicks));
      axis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, GetVisualElementColour(PlotAxisVisualElements.MinorTicks));
      axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, GetVisualElementColour(PlotAxisVisualElements.MajorGridLines));
      axis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, GetVisualElementColour(PlotAxisVisualElements.MinorGridLines));
      axis.SetVisualElementColour(PlotAxisVisualElements.Title, GetVisualElementColour(PlotAxisVisualElements.Title));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Edge, GetVisualElementVisibility(PlotAxisVisualElements.Edge));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Labels, GetVisualElementVisibility(PlotAxisVisualElements.Labels));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines, GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines, GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks, GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Title, GetVisualElementVisibility(PlotAxisVisualElements.Title));
    }

    /// <summary>
    /// The empty body means the base implementation never runs for a stacked axis.
    /// </summary>
    protected override void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
    {
    }

    /// <summary>
    /// Always reports Stacked, and the setter throws values away, so the layout cannot be switched.
    /// </summary>
    protected override ChildAxisLayout SubAxisLayout
    {
      get { return ChildAxisLayout.Stacked; }
      set { /* do not allow this to be altered */ }
    }

    private IGraphAxis GetAxis(double fraction)
    {
      // Fraction is measured from the far end: with VisibleCount 3, fraction 0.2 gives (0.8 × 3) =
      // 2.4, so index 2; fraction 1.0 gives index 0. The result is clamped into 0..Count-1.
      int i = (int)Math.Min(RenderableAxes.Count - 1, Math.Max(0.0, (1.0 - fraction) * VisibleCount));
      // The index is negative only when RenderableAxes is empty (Min of -1 and a non-negative
      // value), and then null is returned.
      if(0 <= i)
        return RenderableAxes[i];
      return null;
    }

    /// <summary>
    /// Holds the last slice each child was drawn into; GetAxisRenderArea reads it, so it is only
    /// filled once Draw has run.
    /// </summary>
    private Dictionary<IGraphAxis, Rect> _renderAreas = new Dictionary<IGraphAxis, Rect>();

    public override void Draw(ref Rect renderArea, bool refreshAll)
    {
      int i = 0;
      DrawingVisual drawingVisual = Visual as DrawingVisual;
      if(null != drawingVisual)
      {
        foreach(IGraphAxis axis in RenderableAxes)
        {
          IPlotRender plotRender = axis.Renderer;
          Rect axisRenderArea = renderArea;
          // Example: Width 300, VisibleCount 3, i = 1 gives increment 1/3, so the slice starts at
          // X + 100 and is 100 wide.
          double increment = ((double)i) / (VisibleCount);
          switch(axis.Id)
          {
            case PlotAxisID.X:
            case PlotAxisID.X2:
              axisRenderArea.X = renderArea.X + (renderArea.Width * increment);
              axisRenderArea.Width = (renderArea.Width) / VisibleCount;
              break;
            case PlotAxisID.Y:
            case PlotAxisID.Y2:
              axisRenderArea.Y = renderArea.Y + (renderArea.Height * increment);
              axisRenderArea.Height = (renderArea.Height) / VisibleCount;
              break;
            // XMask children get the full, unsplit area.
            case PlotAxisID.XMask:
              break;
          }
          SetAxisRenderArea(axis, axisRenderArea);
          plotRender.Draw(ref axisRenderArea, refreshAll);
          i++;
          // The same child visual is reused on each redraw, so it is added to Children only once.
          if(!drawingVisual.Children.Contains(plotRender.Visual))
            drawingVisual.Children.Add(plotRender.Visual);
        }
      }
      // Called whether or not Visual is a DrawingVisual, so change flags are cleared even when
      // nothing was drawn.
      ResetChangeFlags();
    }

    /// <summary>
    /// Splits renderArea and axisArea in step: both get the same offset and size along the stacked
    /// direction, while the other dimension of axisArea is kept.
    /// </summary>
    public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
    {
      int i = 0;
      DrawingVisual drawingVisual = Visual as DrawingVisual;
      // A frozen pen is read-only, which lets WPF draw it without watching it for changes.
      System.Windows.Media.Pen edgePen = PlotSupport.MakePen(GetVisualElementColour(PlotAxisVisualElements.Edge), LineStyle.Solid, 1);
      edgePen.Freeze();
      if(null != drawingVisual)
      {
        // RenderOpen replaces this visual's own content, so the separator lines are redrawn from
        // scratch on every call.
        using(DrawingContext drawingContext = drawingVisual.RenderOpen())
        {
          try
          {
            // Keeps separator lines inside renderArea; the Pop in the finally block balances this
            // push even if a child renderer throws.
            drawingContext.PushClip(new RectangleGeometry(renderArea));
            foreach(IGraphAxis axis in RenderableAxes)
            {
              IAxisRender render = axis.Renderer;
              Rect axisRenderArea = renderArea;
              Rect renderAxisArea = axisArea;
              double increment = ((double)i) / ((double)VisibleCount);
              double temp;
              switch(axis.Id)
              {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                  renderAxisArea.X = temp = renderArea.X + (renderArea.Width * increment);
                  axisRenderArea.X = temp;
                  renderAxisArea.Width = temp = (renderArea.Width) / VisibleCount;
                  axisRenderArea.Width = temp;
                  break;
                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                  renderAxisArea.Y = temp = renderArea.Y + (renderArea.Height * increment);
                  axisRenderArea.Y = temp;
                  renderAxisArea.Height = temp = (renderArea.Height) / VisibleCount;
                  axisRenderArea.Height = temp;
                  break;
                case PlotAxisID.XMask:
                  break;
              }
              SetAxisRenderArea(axis, axisRenderArea);
              // The last slice gets no separator. X slices get a vertical line on their left side
              // and Y slices a horizontal line along their bottom.
              if(i < (VisibleCount - 1) && GetVisualElementVisibility(PlotAxisVisualElements.Edge))
                switch(axis.Id)
                {
                  case PlotAxisID.XMask:
                    break;
                  case PlotAxisID.X:
                  case PlotAxisID.X2:
                    drawingContext.DrawLine(edgePen, axisRenderArea.TopLeft, axisRenderArea.BottomLeft);
                    break;
                  case PlotAxisID.Y:
                  case PlotAxisID.Y2:
                    drawingContext.DrawLine(edgePen, axisRenderArea.BottomLeft, axisRenderArea.BottomRight);
                    break;
                }
              // The child draws after its separator, so child drawing lands on top of the line.
              render.Draw(ref axisRenderArea, ref renderAxisArea, refreshAll);
              i++;
              if(!drawingVisual.Children.Contains(render.Visual))
                drawingVisual.Children.Add(render.Visual);
            }
          }
          finally
          {
            drawingContext.Pop();
          }
        }
      }
      ResetChangeFlags();
    }

    /// <summary>
    /// Overwrites any earlier entry, so the dictionary holds one rectangle per axis.
    /// </summary>
    private void SetAxisRenderArea(IGraphAxis axis, Rect renderArea)
    {
      if(_renderAreas.ContainsKey(axis))
        _renderAreas[axis] = renderArea;
      else
        _renderAreas.Add(axis, renderArea);
    }

    /// <summary>
    /// Applies the colour to this axis first and then to every child in Axes, whether or not the
    /// child is currently renderable.
    /// </summary>
    public override void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
    {
      base.SetVisualElementColour(elements, colour);
      foreach(IGraphAxis axis in Axes.Values)
        axis.SetVisualElementColour(elements, colour);
    }

    public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
    {
      base.SetVisualElementVisibility(elements, visibility);
      foreach(IGraphAxis axis in Axes.Values)
        axis.SetVisualElementVisibility(elements, visibility);
    }

    public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
    {
      base.SetVisualElementVisibility(elements, visibility, viceVersa);
      foreach(IGraphAxis axis in Axes.Values)
        axis.SetVisualElementVisibility(elements, visibility, viceVersa);
    }

    #region IStackedGraphAxis Members

    IGraphAxis IStackedGraphAxis.GetAxis(double fraction)
    {
      return GetAxis(fraction);
    }

    /// <summary>
    /// Falls back to defaultArea when the parent is not stacked or the series is null. With a
    /// stacked parent, a series that has no child or that has not yet been drawn makes the
    /// dictionary lookup throw KeyNotFoundException.
    /// </summary>
    public static Rect GetRenderAreaForSeries(IGraphAxis parentAxis, IDataSeries dataSeries, Rect defaultArea)
    {
      Rect area = defaultArea;
      IStackedGraphAxis stackedAxis = parentAxis as IStackedGraphAxis;
      if(null != stackedAxis && null != dataSeries)
        area = stackedAxis.GetAxisRenderArea(dataSeries);
      return area;
    }

    /// <summary>
    /// Returns the parent itself unless it is stacked and the fraction is a number. A stacked
    /// parent with no renderable children yields null.
    /// </summary>
    public static IGraphAxis GetAxisAtFraction(IGraphAxis parentAxis, double fraction)
    {
      IGraphAxis graphAxis = parentAxis;
      IStackedGraphAxis stackedAxis = parentAxis as IStackedGraphAxis;
      if(null != stackedAxis && !double.IsNaN(fraction))
        graphAxis = stackedAxis.GetAxis(fraction);
      return graphAxis;
    }

    Rect IStackedGraphAxis.GetAxisRenderArea(IDataSeries dataSeries)
    {
      return _renderAreas[Axes[dataSeries]];
    }

    #endregion IStackedGraphAxis Members

    #region IGraphAxisAnnotator Members

    Size IGraphAxisAnnotator.EnsureRenderSize(IGraphAxis axis, Size desiredSize)
    {
      return BaseAnnotator.EnsureRenderSize(axis, desiredSize);
    }

    /// <summary>
    /// Maps a value on one child to a fraction of the whole stack. Passing the stacked axis itself
    /// throws, because only children carry a value scale.
    /// </summary>
    double IGraphAxisAnnotator.AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
    {
      if(axis == this)
        throw new ArgumentException("Cannot perform AxisFractionMapValue on a StackedGraphAxis object", "axis");

      double point = axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);

      int currentAxisIndex = RenderableAxes.IndexOf(axis);
      // Example: VisibleCount 2, child 1, child fraction 0.5 gives 1 - (0.25 + 0.5) = 0.25, which
      // lies in the lower half that child 1 occupies.
      point = 1.0 - (((1.0 - point) / VisibleCount) + (((double)currentAxisIndex) / VisibleCount));
      return point;
    }

    object IGraphAxisAnnotator.AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
    {
      if(axis == this)
      {
        double temp = (1.0 - point);
        // Picks the child in the same way as GetAxis: point 0.75 with VisibleCount 2 gives temp
        // 0.25 and index 0.
        int i = (int)Math.Min(RenderableAxes.Count - 1, Math.Max(0.0, temp * VisibleCount));
        if(0 <= i)
        {
          // Rescales to the child's own fraction. Continuing the example: 1 - ((0.25 - 0) × 2) =
          // 0.5, the inverse of the mapping above.
          temp = 1.0 - ((temp - ((double)i) / VisibleCount) * VisibleCount);
          IGraphAxis graphAxis = RenderableAxes[i];
          return graphAxis.AxisAnnotator.AxisFractionUnmapValue(graphAxis, temp, out valid);
        }
        else
          return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
      }
      else
        return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
    }

    /// <summary>
    /// For the stacked axis the value comes from the child under the point, but the label uses this
    /// axis's Title and DataLabelFormatString, joined by a tab and "= ".
    /// </summary>
    string IGraphAxisAnnotator.AxisFractionToValueString(IGraphAxis axis, double point)
    {
      string s = string.Empty;
      if(axis == this)
      {
        bool valid;
        object value = AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
        s = string.Format(
          System.Globalization.CultureInfo.CurrentCulture,
          "{0}\t= {1:" + axis.DataLabelFormatString + "}",
          axis.Title,
          value);
      }
      else
        s = BaseAnnotator.AxisFractionToValueString(axis, point);
      return s;
    }

    #endregion IGraphAxisAnnotator Members
  }
}
