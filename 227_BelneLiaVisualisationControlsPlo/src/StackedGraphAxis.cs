using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using BelneLia.Visualisation.Controls.Support;


namespace BelneLia.Visualisation.Controls.Plot
{
  /// <summary>
  /// Class representing an axis with possibly more than one child axis - the first child axis
  /// will occupy the lowest space and potentially overlay the original axis, while every additional
  /// sibling has its own graph and will be rendered above the current sibling.
  /// </summary>
  public class StackedGraphAxis : MultiGraphAxis, IStackedGraphAxis, IMultiGraphAxis, IGraphAxis, IGraphAxisAnnotator
  {
    /// <summary>
    /// This method will call the IGraphAxis interface to return the axis' render area - or will
    /// handle parentAxis being an axis that supports IStackedGraphAxis and call GetAxisRenderArea.
    /// </summary>
    /// <param name="parentAxis"> Axis to be called on. </param>
    /// <param name="dataSeries"> Data series relevant. </param>
    /// <param name="defaultArea"> Provide the default area if no result from the interface. </param>
    /// <returns>
    /// The corresponding render area.
    /// </returns>
    public static Rect GetRenderAreaForSeries(IGraphAxis parentAxis, IDataSeries dataSeries, Rect defaultArea)
    {
      Rect retVal = defaultArea;
      IStackedGraphAxis sAxis;
      // A null series would fail the dictionary lookup in GetAxisRenderArea, so defaultArea is
      // kept.
      if ((sAxis = parentAxis as IStackedGraphAxis) != null && dataSeries != null)
      {
        retVal = sAxis.GetAxisRenderArea(dataSeries);
      }
      return retVal;
    }
    //----

    /// <summary>
    /// This method will call the IStackedGraphAxis interface to get the axis at the fraction or return
    /// parentAxis if it is not an stacked graph axis.
    /// </summary>
    /// <param name="parentAxis"> Axis to be called on. </param>
    /// <param name="fraction"> Location in axis to find axis at. </param>
    public static IGraphAxis GetAxisAtFraction(IGraphAxis parentAxis, double fraction)
    {
      IGraphAxis retVal = parentAxis;
      IStackedGraphAxis sAxis;
      // A NaN fraction would give an undefined index cast, so the parent axis is returned
      // unchanged.
      if ((sAxis = parentAxis as IStackedGraphAxis) != null && !double.IsNaN(fraction))
      {
        retVal = sAxis.GetAxis(fraction);
      }
      return retVal;
    }
    //----


    private Dictionary<IGraphAxis, Rect> _renderAreas = new Dictionary<IGraphAxis, Rect>();
    //-----


    /// <summary>
    /// Construct a StackedGraphAxis.
    /// </summary>
    /// <param name="graph"> The Graph to which this axis belongs. </param>
    /// <param name="axisAnnotator"> Axis annotator to use by default on this axis. </param>
    public StackedGraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
      : base(graph, axisAnnotator)
    {
      // Ticks, grid lines and labels are enabled through the override below, so child axes already
      // present get the same setting.
      this.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks
                                      | PlotAxisVisualElements.MinorTicks
                                      | PlotAxisVisualElements.MajorGridLines
                                      | PlotAxisVisualElements.Labels,
                                        true);
    }
    //----

    #region IGraphAxis overrides

    /// <summary>
    /// Prepare a newly created axis for display.
    /// </summary>
    /// <param name="dataSeries"> The data series connected. </param>
    /// <param name="axis"> The axis. </param>
    protected override void SetChildAxis(IDataSeries dataSeries, IGraphAxis axis)
    {
      // The base method runs first so the child is registered before it copies this axis's
      // styling; children therefore match the parent's colours and visibility when created.
      base.SetChildAxis(dataSeries, axis);
      axis.SetVisualElementColour(PlotAxisVisualElements.Edge, this.GetVisualElementColour(PlotAxisVisualElements.Edge));
      axis.SetVisualElementColour(PlotAxisVisualElements.Labels, this.GetVisualElementColour(PlotAxisVisualElements.Labels));
      axis.SetVisualElementColour(PlotAxisVisualElements.MajorTicks, this.GetVisualElementColour(PlotAxisVisualElements.MajorTicks));
      axis.SetVisualElementColour(PlotAxisVisualElements.MinorTicks, this.GetVisualElementColour(PlotAxisVisualElements.MinorTicks));
      axis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines, this.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines));
      axis.SetVisualElementColour(PlotAxisVisualElements.MinorGridLines, this.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines));
      axis.SetVisualElementColour(PlotAxisVisualElements.Title, this.GetVisualElementColour(PlotAxisVisualElements.Title));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Edge, this.GetVisualElementVisibility(PlotAxisVisualElements.Edge));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Labels, this.GetVisualElementVisibility(PlotAxisVisualElements.Labels));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines, this.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MajorTicks, this.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines, this.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.MinorTicks, this.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks));
      axis.SetVisualElementVisibility(PlotAxisVisualElements.Title, this.GetVisualElementVisibility(PlotAxisVisualElements.Title));
    }
    //----


    /// <summary>
    /// Get the values from the series and create suitable ranges.
    /// </summary>
    /// <param name="dataSeries"> The data series connected. </param>
    /// <param name="axis"> The initial range values of the IGraphAxis. </param>
    protected override void SetAxisFromDataSeries(IDataSeries dataSeries, IGraphAxis axis)
    {
    }
    //----
    #endregion IGraphAxis overrides

    #region SubAxisLayout

    /// <summary>
    /// Set or retrieve whether child axes are stacked vertically or horizontally.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    protected override ChildAxisLayout SubAxisLayout
    {
      get
      {
        // Layout is fixed to Stacked; the setter ignores any value so the banding maths here
        // always holds.
        return ChildAxisLayout.Stacked;
      }
      set
      {
      }
    }
    //----
    #endregion SubAxisLayout

    #region StackedGraphAxis Methods

    /// <summary>
    /// Get the IGraphAxis at a specific fraction value.
    /// </summary>
    /// <param name="fraction"> 
    /// The fraction value at which to find the axis - this will run in reverse order to the axis count.
    /// </param>
    /// <returns> 
    /// The graph axis at the fraction position - return NULL if no axes are available.
    /// </returns>
    IGraphAxis GetAxis(double fraction)
    {
      // The fraction runs opposite to list order, so fraction 1 selects the first renderable axis
      // and fraction 0 the last. With VisibleCount 4, fraction 0.3 gives (0.7 * 4) = 2.8,
      // truncated to index 2. With no renderable axes the Min yields -1 and null is returned.
      int index = (int)Math.Min(this.RenderableAxes.Count - 1, Math.Max(0, (1.0 - fraction) * this.VisibleCount));
      return (index >= 0) ? this.RenderableAxes[index] : null;
    }
    //----


    /// <summary>
    /// Draw all sub-axis to a given render area.
    /// </summary>
    /// <param name="renderArea"> Render area that should be filled. </param>
    /// <param name="refreshAll"> Indicates if forced refresh requested or not. </param>
    public override void Draw(ref Rect renderArea, bool refreshAll)
    {
      int i = 0;
      if (this.Visual != null)
      {
        foreach (IGraphAxis axis in this.RenderableAxes)
        {
          IPlotRender render = axis.Renderer;
          Rect renderZone = renderArea;
          // Band i starts at i / VisibleCount of the render area, and every band is the same size.
          // This assumes VisibleCount matches the number of RenderableAxes; if it is larger, the
          // trailing bands stay empty.
          double n = (double)i / (double)this.VisibleCount;
          switch (axis.Id)
          {
            case PlotAxisID.X:
            case PlotAxisID.X2:
              renderZone.X = renderArea.X + renderArea.Width * n;
              renderZone.Width = renderArea.Width / this.VisibleCount;
              break;
            case PlotAxisID.Y:
            case PlotAxisID.Y2:
              renderZone.Y = renderArea.Y + renderArea.Height * n;
              renderZone.Height = renderArea.Height / this.VisibleCount;
              break;
            case PlotAxisID.XMask:
              break;
          }
          // The band is recorded before Draw because Draw takes renderZone by ref and may change
          // it; GetAxisRenderArea must return the band that was assigned.
          this.SetAxisRenderArea(axis, renderZone);

          render.Draw(ref renderZone, refreshAll);
          ++i;

          if (!this.Visual.Children.Contains(render.Visual))
          {
            (this.Visual as PlotCanvasBase).AddCanvas(render.Visual);
          }
        }
      }
      // Change flags are reset even when Visual is null, so a draw with no canvas still counts as
      // consumed.
      this.ResetChangeFlags();
    }
    //----


    /// <summary>
    /// Draw all sub-axis to a given render area and include their annotations.
    /// </summary>
    /// <param name="renderArea"> Render area that should be filled with data. </param>
    /// <param name="axisArea"> Render area that should be filled with annotations. </param>
    /// <param name="refreshAll"> Indicates if forced refresh requested or not. </param>
    public override void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
    {
      int i = 0;
      PlotPen edgePen = PlotSupport.MakePen(
                              this.GetVisualElementColour(PlotAxisVisualElements.Edge),
                              LineStyle.Solid, 1);
      PlotCanvasBase canvas;
      if ((canvas = this.Visual as PlotCanvasBase) != null)
      {        
        // Clearing first drops divider lines and child canvases from the previous pass, so
        // resizing never stacks old lines; children are added back below.
        canvas.Children.Clear();

        foreach (IGraphAxis axis in this.RenderableAxes)
        {
          IAxisRender render = axis.Renderer;
          Rect renderZone = renderArea;
          Rect axisZone = axisArea;
          double n = (double)i / (double)this.VisibleCount;
          switch (axis.Id)
          {
            case PlotAxisID.X:
            case PlotAxisID.X2:
              renderZone.X = axisZone.X = renderArea.X + renderArea.Width * n;
              renderZone.Width = axisZone.Width = renderArea.Width / this.VisibleCount;
              (axis.Renderer.Visual as PlotCanvasBase).RenderArea = 
                    new Rect(axisZone.X, axisZone.Y, axisZone.Width, axisZone.Height + renderZone.Height);
              this.SetAxisRenderArea(axis, renderZone);
              // A divider is drawn on the left edge of every band except the last, so there are
              // VisibleCount - 1 lines between neighbours and none on the outer border.
              if (i < this.VisibleCount - 1 && this.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
              {
                canvas.AddLine(edgePen, PlotSupport.RectTopLeft(renderZone), PlotSupport.RectBottomLeft(renderZone));
              }
              // After the absolute band is stored, the zones are reset to start at 0, so the child
              // draws in coordinates relative to its own canvas, which RenderArea has already
              // positioned.
              renderZone.X = axisZone.X = 0;
              break;
            case PlotAxisID.Y:
            case PlotAxisID.Y2:
              renderZone.Y = axisZone.Y = renderArea.Y + renderArea.Height * n;
              renderZone.Height = axisZone.Height = renderArea.Height / this.VisibleCount;
              (axis.Renderer.Visual as PlotCanvasBase).RenderArea = 
                    new Rect(axisZone.X, axisZone.Y, axisZone.Width + renderZone.Width, axisZone.Height);
              this.SetAxisRenderArea(axis, renderZone);
              if (i < this.VisibleCount - 1 && this.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
              {
                // Horizontal divider along the bottom of every band except the last.
                canvas.AddLine(edgePen, PlotSupport.RectBottomLeft(renderZone), PlotSupport.RectBottomRight(renderZone));
              }
              // Same switch to canvas-relative coordinates as in the X case.
              renderZone.Y = axisZone.Y = 0;
              break;
            case PlotAxisID.XMask:
              break;
          }

          // Draw must come after SetAxisRenderArea and after the offset reset; the reverse order
          // would store relative zones or draw at doubled offsets.
          render.Draw(ref renderZone, ref axisZone, refreshAll);
          ++i;

          // The child canvas is added only once, so repeat draws do not duplicate it. The
          // single-area Draw does not clear, so it depends solely on this check.
          if (!canvas.Children.Contains(render.Visual))
          {
            canvas.AddCanvas(render.Visual);
          }
        }
      }
      this.ResetChangeFlags();
    }
    //----

    /// <summary>
    /// Set the render area for a specific axis.
    /// </summary>
    /// <param name="axis"> 
    /// The axis for which to set the render area. 
    /// </param>
    /// <param name="renderArea"> 
    /// The render area to set for the axis. 
    /// </param>
    private void SetAxisRenderArea(IGraphAxis axis, Rect renderArea)
    {
      _renderAreas[axis] = renderArea;
    }
    //----
    #endregion StackedGraphAxis Methods

    #region Colour and Visibility

    /// <summary>
    /// For each of the visual elements specified, set the colour given.
    /// </summary>
    /// <param name="elements"> Specify the visual elements to be colourised. </param>
    /// <param name="colour"> Pass the colour to all the elements specified. </param>
    public override void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
    {
      base.SetVisualElementColour(elements, colour);
      // Styling is passed to every child in Axes, not only the renderable ones, so hidden children
      // match once they are shown.
      foreach(IGraphAxis axis in this.Axes.Values)
      {
        axis.SetVisualElementColour(elements, colour);
      }
    }
    //----


    /// <summary>
    /// Set the visibility of a combination of visual elements (including none or all).
    /// </summary>
    /// <param name="elements"> Specify the visual elements to set visibility. </param>
    /// <param name="visibility"> Visibility of selected elements. </param>
    public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
    {
      base.SetVisualElementVisibility(elements, visibility);
      foreach(IGraphAxis axis in this.Axes.Values)
      {
        axis.SetVisualElementVisibility(elements, visibility);
      }
    }
    //----


    /// <summary>
    /// Set the visibility of a combination of visual elements (including none or all).
    /// </summary>
    /// <param name="elements"> Specify the visual elements to set visibility. </param>
    /// <param name="visibility"> Visibility of selected elements. </param>
    /// <param name="viceVersa"> Ensure the opposite of <paramref name="visibility"/> for <paramref name="elements"/>. </param>
    public override void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
    {
      base.SetVisualElementVisibility(elements, visibility, viceVersa);
      foreach(IGraphAxis axis in this.Axes.Values)
      {
        axis.SetVisualElementVisibility(elements, visibility, viceVersa);
      }
    }
    //----
    #endregion Colour and Visibility

    #region IStackedGraphAxis
    IGraphAxis IStackedGraphAxis.GetAxis(double fraction)
    {
      return this.GetAxis(fraction);
    }
    //----->

    System.Windows.Rect IStackedGraphAxis.GetAxisRenderArea(IDataSeries dataSeries)
    {
      // Rect.Empty is returned for an unknown series, or for one whose axis has not been drawn
      // yet.
      Rect retVal = Rect.Empty;
      if (this.Axes.ContainsKey(dataSeries))
      {
        IGraphAxis axis = this.Axes[dataSeries];
        if (_renderAreas.ContainsKey(axis))
        {
          retVal = _renderAreas[axis];
        }
      }
      return retVal;
    }
    //----->
    #endregion IStackedGraphAxis

    #region IGraphAxisAnnotator
    /// <summary>
    /// Scale the axis renderer to a size at least equal to <paramref name="desiredSize"/>.
    /// </summary>
    /// <param name="axis"> The axis to act upon. </param>
    /// <param name="desiredSize"> The minimum size required. </param>
    /// <returns> The adjusted size. </returns>
    Size IGraphAxisAnnotator.EnsureRenderSize(IGraphAxis axis, Size desiredSize)
    {
      return BaseAnnotator.EnsureRenderSize(axis, desiredSize);
    }
    //----->


    /// <summary>
    /// Map a value in the ValueRange of the axis to a position (0-1)
    /// which defines the current position on the axis.
    /// </summary>
    /// <param name="axis"> The axis to act upon. </param>
    /// <param name="value"> The value to map. </param>
    /// <param name="valid"> A value returned indicating if the mapped value is valid. </param>
    /// <returns> The value mapped between (0-1). </returns>
    /// <remarks>This is not called on a stacked axis, but on one of its children.</remarks>
    double IGraphAxisAnnotator.AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
    {
      // A stacked axis has no value range of its own. Only a child can be mapped, and its band
      // offset is applied to the child's own fraction.
      if (axis == this)
      {
        throw new ArgumentException("Cannot perform AxisFractionMapValue on a StackedGraphAxis object", "axis");
      }
      double rangeFraction = axis.AxisAnnotator.AxisFractionMapValue(axis, value, out valid);
      int index = this.RenderableAxes.IndexOf(axis);

      // Band mapping: a child at position index in RenderableAxes owns band [1 -
      // (index+1)/VisibleCount, 1 - index/VisibleCount], so index 0 is the band nearest 1. With
      // VisibleCount 3, index 1 and child fraction 0.5 gives 1 - (0.5/3 + 1/3) = 0.5. An axis
      // missing from RenderableAxes gives index -1, which shifts the result past the top band.
      rangeFraction = 1.0 - ((1.0 - rangeFraction) / this.VisibleCount + (double)index / (double)(this.VisibleCount));

      return rangeFraction;
    }
    //----->


    /// <summary>
    /// Convert a value based on the ordinality fraction of an axis to the actual
    /// value represented at that fraction based on the data model.
    /// </summary>
    /// <param name="axis"> The axis to act upon. </param>
    /// <param name="point"> The point to convert - the point will be relative to the axis given. </param>
    /// <param name="valid"> A value returned indicating if the unmapped value is valid. </param>
    /// <returns> The unmapped value. </returns>
    object IGraphAxisAnnotator.AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
    {
      if (axis == this)
      {
        double fraction = 1.0 - point;
        // The clamp keeps index within the renderable list even when point lies outside 0-1. Index
        // is below zero only when RenderableAxes is empty, and then the base annotator handles the
        // whole axis.
        int index = (int)Math.Min(this.RenderableAxes.Count - 1, Math.Max(0, fraction * this.VisibleCount));
        if (index >= 0)
        {
          // Rescales the stacked fraction into the chosen child's own 0-1 range, the inverse of
          // AxisFractionMapValue. With VisibleCount 4, point 0.6 gives fraction 0.4 and index 1,
          // then 1 - (0.4 - 0.25) * 4 = 0.4 for the child.
          fraction = 1.0 - ((fraction - (double)index / (double)this.VisibleCount) * this.VisibleCount);
          IGraphAxis innerAxis = this.RenderableAxes[index];
          return innerAxis.AxisAnnotator.AxisFractionUnmapValue(innerAxis, fraction, out valid);
        }
        else
        {
          return BaseAnnotator.AxisFractionUnmapValue(axis, point, out valid);
        }
      }
      return axis.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
    }
    //----->


    /// <summary>
    /// Convert a value based on the ordinality fraction of an axis to the actual
    /// value string represented at that fraction based on the data model.
    /// </summary>
    /// <param name="axis"> The axis to act upon. </param>
    /// <param name="point"> The point to convert - the point will be relative to the axis given. </param>
    /// <returns> A formatted string containing the unmapped value along with descriptive text. </returns>
    string IGraphAxisAnnotator.AxisFractionToValueString(IGraphAxis axis, double point)
    {
      string retVal = string.Empty;
      if (axis == this)
      {
        bool valid;
        // Unmapping goes through this.AxisAnnotator, so a stacked axis that is its own annotator
        // routes to the child band below the point. DataLabelFormatString is placed inside the
        // composite format, so it must be a valid .NET format specifier.
        object unmappedValue = this.AxisAnnotator.AxisFractionUnmapValue(axis, point, out valid);
        retVal = string.Format(
                      CultureInfo.CurrentCulture, 
                      "{0}\t= {1:" + axis.DataLabelFormatString + "}",
                      axis.Title,
                      unmappedValue);
      }
      else
      {
        retVal = BaseAnnotator.AxisFractionToValueString(axis, point);
      }
      return retVal;
    }
    //----->
    #endregion IGraphAxisAnnotator
  }
  //####----

  /// <summary>
  /// A list of DataSeries that flags its Graph for refresh whenever modified.
  /// </summary>
  public class DataSeriesCollection : List<IDataSeries>, IDataSeriesCollection
  {
    private Graph _graph;
    //-----


    /// <summary>
    /// Override parameterless constructor to avoid accidental (or intentional)
    /// use - a graph instance must be passed to the constructor.
    /// </summary>
    private DataSeriesCollection()
    { // nothing required
    }
    //----


    /// <summary>
    /// Construct a DataSeriesCollection based on a specified Graph. This 
    /// allows the DataSeriesCollection to flag refreshRequired on the Graph
    /// whenever modified.
    /// </summary>
    public DataSeriesCollection(Graph graph)
    {
      _graph = graph;
    }
    //----


    /// <summary> Adds an object to the end of the List. </summary>
    /// <param name="item">
    /// The object to be added to the end of the List. The value can be null for reference types.
    /// </param>
    public new void Add(IDataSeries item)
    {
      base.Add(item);
      // Adding a series changes the axis extents, so both a redraw and an axis stretch are
      // flagged.
      _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
    }
    //----


    /// <summary> Removes the first occurrence of a specific object
    /// from the List. </summary>
    /// <param name="item">
    /// The object to remove from the List. The value can be null for reference types.
    /// </param>
    public new bool Remove(IDataSeries item)
    {
      // Flags are set before removal, so a refresh is requested even when the item was not found.
      _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
      return base.Remove(item);
    }
    //----


    /// <summary> Removes all elements from the List. </summary>
    public new void Clear()
    {
      base.Clear();
      _graph.RefreshRequired = _graph.Axes.StretchRequired = true;
    }
    //----
  }
  //####----


  /// <summary>
  /// Mapping of PlotAxisID's to IValueRanges.
  /// </summary>
  public class AxisRanges : Dictionary<PlotAxisID, IValueRange>, IAxisRanges
  {
  }
}
