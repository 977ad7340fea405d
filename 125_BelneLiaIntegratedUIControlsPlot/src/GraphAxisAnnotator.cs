/*
 * Measures, maps and draws the annotation of one plot axis: the edge line, major and minor ticks,
 * grid lines, labels and title, drawn into WPF drawing visuals. Derived classes supply the
 * conversion between axis values and linear doubles, and this base class builds fraction mapping,
 * size measurement and rendering on top of it. Initialise stores the axis and fills State from the
 * axis linear range and the optional grid and label callbacks. EnsureRenderSize sizes the axis
 * strip, and Draw places that strip beside the plot area before DrawAxis walks Annotations to draw
 * ticks, grid lines and labels that don't overlap. State's MinVisible and MaxVisible are the
 * shared range read by the fraction mapping, DrawAxis and DrawGrid, so Initialise must run before
 * any of them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System;
using System.Globalization;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// These class provides a series of methods to deal with axis annotation.  No visuals are rendered, and as such no rendering
    /// hook objects are used.
    /// </summary>
    public abstract class GraphAxisAnnotator : IGraphAxisAnnotator, IAxisRender, IPlotRender
    {
        /// <summary>
        /// Checked together with the reinitialise flag and the axis identity in Initialise to
        /// decide whether State is rebuilt.
        /// </summary>
        protected bool Initialised;
        /// <summary>
        /// Strip size last stored or computed by EnsureRenderSize; Draw reads it to carve the axis
        /// strip out of the render area.
        /// </summary>
        protected Size RenderSize;
        /// <summary>
        /// Axis captured by Initialise; the parameterless Draw overloads read it, so Initialise
        /// must be called before drawing.
        /// </summary>
        protected IGraphAxis Axis;

        // Stored tick, label and grid values - shared for each axis annotator
        protected RAxisAnnotatorState State;
        /// <summary>
        /// Tick and label entries read by GetMaxLabelExtent and DrawAxis; Initialise clears it, and
        /// DrawAxis expects entries in ascending LinearPos order.
        /// </summary>
        protected List<RAxisAnnotation> Annotations;

        // Our rendering surface
        DrawingVisual _axisVisual = new DrawingVisual();
        /// <summary>
        /// Separate visuals for labels, grid and title let DrawAxis stack them in a fixed z-order
        /// under the root visual.
        /// </summary>
        DrawingVisual _labelsVisual = new DrawingVisual();
        DrawingVisual _gridVisual = new DrawingVisual();
        /// <summary>
        /// Root visual returned by the Visual property; the Draw overloads clear its children and
        /// add the other visuals back each time.
        /// </summary>
        AxisAnnotatorVisual _visual = new AxisAnnotatorVisual();
        DrawingVisual _axisTitleVisual = new DrawingVisual();

        /// <summary>
        /// The annotator acts as its own renderer, since the class implements IAxisRender.
        /// </summary>
        public IAxisRender Renderer
        {
            get { return this; }
        }

        /// <summary>
        /// Annotations is created once here, so later code can clear and enumerate it without
        /// checking for null.
        /// </summary>
        protected GraphAxisAnnotator()
        {
            Annotations = new List<RAxisAnnotation>();
        }

        /// <summary>
        /// Members below are supplied by derived classes for their own data type.
        /// </summary>
        public abstract string AnnotatorType { get; }
        public abstract PlotAxisDataType SupportedDataTypes { get; }
        public abstract PlotAxisDataType DataType { get; set; }

        /// <summary>
        /// Converts an axis value to its linear double and reports through valid whether the value
        /// could be mapped; ValueIsValid, the fraction methods, DrawAxis and DrawGrid all rely on
        /// it.
        /// </summary>
        public abstract double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid);

        /// <summary>
        /// Inverse of AxisLinearMapValue: turns a linear double back into an axis value, with valid
        /// false when it can't.
        /// </summary>
        public abstract object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid);

        // In the case of a non linear value data type (x axis perhaps), this
        // is called on a linear axis to build internal LinearValueAxisMap and
        // LinearValueRangeAxisMap objects for unmapping. The axis itself
        // should probably be used for the range but not ticks and labels.
        public abstract void BuildLabelList(IGraphAxis axis);

        /// <summary>
        /// General .NET numeric format with up to four significant digits, for derived classes to
        /// override.
        /// </summary>
        public virtual string RecommendedFormatString
        {
            get { return "g4"; }
        }

        /// <summary>
        /// Exposes the hints and visible range filled in by Initialise.
        /// </summary>
        public RAxisAnnotatorState AnnotatorState
        {
            get { return State; }
        }

        /// <summary>
        /// Returns the thickness the axis strip needs across the plot edge; a desiredSize other
        /// than Size.Empty is stored and returned as is. WPF's Size.IsEmpty is true only for
        /// Size.Empty, so a zero size is stored rather than computed.
        /// </summary>
        public Size EnsureRenderSize(IGraphAxis axis, Size desiredSize)
        {
            // From the stored state, ensure we always return the maximum size value, or calculate the maximum size value
			
			if (!desiredSize.IsEmpty)
				RenderSize = desiredSize;
			else
			{
				// Starts at 1x1 and grows only in the direction away from the plot: height for X
				// and X2, width for Y and Y2. Major ticks take precedence, so only one tick length
				// (8 or 5 scaled units) is added.
				RenderSize = new Size(1, 1);
								
				// Calculate the new required size always as we do not store visible/rendering values
				if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
				{
					// Tick length matches DrawMajorTick's 8 * AxisFontScaling, so the strip fits
					// the drawn tick.
					switch (axis.Id)
					{
						case PlotAxisID.X:
						case PlotAxisID.X2:
							RenderSize.Height += 8 * axis.AxisFontScaling;
							break;
						case PlotAxisID.Y:
						case PlotAxisID.Y2:
							RenderSize.Width += 8 * axis.AxisFontScaling;
							break;
					}
				}
				else if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
				{
					switch (axis.Id)
					{
						case PlotAxisID.X:
						case PlotAxisID.X2:
							RenderSize.Height += 5 * axis.AxisFontScaling;
							break;
						case PlotAxisID.Y:
						case PlotAxisID.Y2:
							RenderSize.Width += 5 * axis.AxisFontScaling;
							break;
					}
				}

                // Label space is an 8 * AxisFontScaling gap plus the largest label box, rotated as
                // the labels will be drawn.
                if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
                {
                    switch (axis.Id)
                    {
                        case PlotAxisID.X:
                        case PlotAxisID.X2:
                            RenderSize.Height += 8 * axis.AxisFontScaling;
                            break;
                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            RenderSize.Width += 8 * axis.AxisFontScaling;
                            break;
                    }

                    // Label box is measured at the 10 * AxisFontScaling font size that DrawLabel
                    // also uses.
                    Size e = GetMaxLabelExtent(axis);
                    double t;
                    // Vertical labels swap width and height; slanted labels use the bounding box
                    // of the rotated text.
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            t = e.Height;
                            e.Height = e.Width;
                            e.Width = t;
                            break;

                        // Example for HorizontalSlant (20 degrees) with a 30 x 10 label: height =
                        // 30*sin20 + 10*cos20 ≈ 19.7 and width = 30*cos20 + 10*sin20 ≈ 31.6.
                        case LabelOrientation.HorizontalSlant:
                        case LabelOrientation.VerticalSlant:
                            double Theta;
                            if (axis.LabelOrientation == LabelOrientation.VerticalSlant)
                                Theta = 70 * Math.PI / 180;
                            else
                                Theta = 20 * Math.PI / 180;

                            t = e.Height;
                            double u = e.Width;
                            // Both sums are positive for angles between 0 and 90 degrees, so the
                            // box never shrinks below the unrotated text's smaller side.
                            e.Height = u * Math.Sin(Theta) + t * Math.Cos(Theta);
                            e.Width = u * Math.Cos(Theta) + t * Math.Sin(Theta);
                            break;
                    }

                    // Both dimensions are added whatever the axis, so an X axis strip also gains
                    // the label width.
                    RenderSize.Height += e.Height;
                    RenderSize.Width += e.Width;
                }

				// Title space is added only when the title is visible and not null or empty, which
				// is the same test Draw uses before rendering it.
				if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Title) && !String.IsNullOrEmpty(axis.Title))
				{
                    // Title is measured at 12 * AxisFontScaling, the size Draw passes to
                    // MakeLabelVisual.
                    Size e = PlotSupport.GetLabelExtent(axis.Title, axis.TitleTypeface, 12 * axis.AxisFontScaling);
							
					// The title is rotated on Y axes, so its text height is added to the strip
					// width there; the 4 * AxisFontScaling padding matches the title offset used
					// in Draw.
					switch (axis.Id)
					{
						case PlotAxisID.X:
						case PlotAxisID.X2:
							RenderSize.Height += 4 * axis.AxisFontScaling;
							RenderSize.Height += e.Height;
							break;
						case PlotAxisID.Y:
						case PlotAxisID.Y2:
							RenderSize.Width += 4 * axis.AxisFontScaling;
							RenderSize.Width += e.Height;
							break;
					}
				}
			}
			// RenderSize keeps this value for the next Draw call.
			return RenderSize;
		
        }

        /// <summary>
        /// Width and height are maximised independently over all annotations, so the result can be
        /// wider and taller than any single label; with no annotations it is 0 x 0.
        /// </summary>
        public virtual Size GetMaxLabelExtent(IGraphAxis axis)
        {
            Size retVal = new Size(0, 0);

            // Each label is measured with the axis label typeface at 10 * AxisFontScaling.
            if (Annotations.Count > 0)
            {
                foreach (RAxisAnnotation annotation in Annotations)
                {
                    // Build a formatted text element to calculate the extent
                    Size extent = PlotSupport.GetLabelExtent(annotation.Label, axis.LabelTypeface, 10 * axis.AxisFontScaling);

                    retVal.Height = Math.Max(retVal.Height, extent.Height);
                    retVal.Width = Math.Max(retVal.Width, extent.Width);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Rebuilds State only when the annotator isn't initialised, a rebuild is forced, or a
        /// different axis is passed; otherwise nothing changes.
        /// </summary>
        public virtual void Initialise(IGraphAxis axis, bool reinitialise)
        {
            bool x;
            
            // Reference comparison: passing another axis object forces a rebuild even when
            // reinitialise is false.
            if (!Initialised || reinitialise || Axis != axis)
            {
                Axis = axis;
                
                // Clear any old state
                Annotations.Clear();

                // Get the step sizing.  One problem with our current approach is that we need axis.VisibleRange.Minimum.Value
                // to calculate the step sizes, but our caller may use these calculated visibleMin and visibleMax values to 
                // actually calculate their visible range.  So for now use the absolute min and max and defer some adjustment
                // to the caller of this clas.
                int majorstep = 0, minorstep = 0, divisor = 1;
                // Step values default to 0, 0 and 1 and are only changed by the grid callback
                // through its ref parameters.
                if (axis.GridCallback != null)
                    axis.GridCallback.AxisGridRangeCallback(axis, ref majorstep, ref minorstep, ref divisor);

                // Get the min and max to process.  There could be an overridden label start and end
                object visibleMin = AxisLinearUnmapValue(axis, axis.LinearRange.Minimum.Value, out x);
                if (!x)
                    visibleMin = axis.LinearRange.Minimum.Value;
                object visibleMax = AxisLinearUnmapValue(axis, axis.LinearRange.Maximum.Value, out x);
                if (!x)
                    visibleMax = axis.LinearRange.Maximum.Value;

                // Get our extents, only used for bounding
                object extentMin;
                // Value types such as doubles are copied straight into the extent; reference
                // values are unmapped again from the same linear minimum, falling back to
                // visibleMin when that fails.
                if (visibleMin.GetType().IsValueType)
                    extentMin = visibleMin;
                else
                {
                    extentMin = AxisLinearUnmapValue(axis, axis.LinearRange.Minimum.Value, out x);

                    if (!x)
                        extentMin = visibleMin;
                }

                object extentMax;
                // Same rule as extentMin, applied to the maximum end.
                if (visibleMax.GetType().IsValueType)
                    extentMax = visibleMax;
                else
                {
                    extentMax = AxisLinearUnmapValue(axis, axis.LinearRange.Maximum.Value, out x);

                    if (!x)
                        extentMax = visibleMax;
                }

                // If there is a label callback, we allow it to recalculate the above
                if (axis.LabelCallback != null)
                    axis.LabelCallback.AxisLabelRangeCallback(axis,
                                                          ref visibleMin,
                                                          ref visibleMax,
                                                          ref extentMin,
                                                          ref extentMax,
                                                          ref divisor);

                // Store the annotation hints
                State.MajorStep = majorstep;
                // GridLineSteps is the number of segments DrawGrid splits each grid line into
                // across the linked axis; 0 means one segment.
                State.MinorStep = minorstep;
                State.GridLineSteps = divisor;
                // View and visible ranges start out equal; the doubles come from ValueToDouble and
                // its validity flag is not checked.
                State.MinView = State.MinVisible = PlotSupport.ValueToDouble(axis, visibleMin, out x);
                State.MaxView = State.MaxVisible = PlotSupport.ValueToDouble(axis, visibleMax, out x);
                State.MinExtent = PlotSupport.ValueToDouble(axis, extentMin, out x);
                State.MaxExtent = PlotSupport.ValueToDouble(axis, extentMax, out x);
                // Text label axes are widened by half a unit at each end so that the categories
                // sit inside the range: labels at 0..2 give a visible range of -0.5..2.5.
                if (axis.DataType == PlotAxisDataType.TextLabel)
                {
                    State.MinVisible = State.MinView -= 0.5;
                    State.MaxVisible = State.MaxView += 0.5;
                    State.MinExtent -= 0.5;
                    State.MaxExtent += 0.5;
                }
            }
        }

        /// <summary>
        /// Maps a value to its fraction of the visible range, 0 at MinVisible and 1 at MaxVisible:
        /// with linear ends 10 and 20, a value mapping to 15 gives 0.5.
        /// </summary>
        public double AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
        {
            double retVal = AxisLinearMapValue(axis, value, out valid);
            
            if (valid)
            {
                // The stored visible doubles are passed back through AxisLinearMapValue, so
                // derived mappings must accept a double as well as their own data type.
                double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
                double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
                // Values outside the visible range give fractions below 0 or above 1; they are not
                // clamped.
                retVal = (retVal - min) / (max - min);
            }

            // A zero-width range (min equal to max) divides by zero; the infinite or NaN result is
            // flagged invalid, though it is still returned.
            if (double.IsInfinity(retVal) || double.IsNaN(retVal))
                valid = false;

            return retVal;
        }

        /// <summary>
        /// Inverse of AxisFractionMapValue: with linear ends 10 and 20, point 0.25 maps to 12.5,
        /// which is then unmapped to an axis value.
        /// </summary>
        public object AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
            double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
            // Points outside 0..1 extrapolate beyond the visible range rather than being clamped.
            double mappedMax = point * (max - min) + min;

            return AxisLinearUnmapValue(axis, mappedMax, out valid);
        }

        /// <summary>
        /// Builds a "Title&lt;tab&gt;= value" readout for a fractional position; with a null axis
        /// it returns an empty string.
        /// </summary>
        public string AxisFractionToValueString(IGraphAxis axis, double point)
        {
            string retVal = string.Empty;
            if (axis != null)
            {
                bool valid;
                object value = AxisFractionUnmapValue(axis, point, out valid);
                // The axis DataLabelFormatString is spliced into the composite format, so it must
                // be a valid .NET format specifier for the value's type; the unmap validity is
                // ignored.
                retVal = string.Format(CultureInfo.CurrentCulture, "{0}\t= {1:" + axis.DataLabelFormatString + "}", axis.Title, value);
            }
            return retVal;
        }

        /// <summary>
        /// A value counts as valid exactly when AxisLinearMapValue can map it; the mapped number is
        /// discarded.
        /// </summary>
        public virtual bool ValueIsValid(IGraphAxis axis, object value)
        {
            bool intermediateValue;
            this.AxisLinearMapValue(axis, value, out intermediateValue);

            return intermediateValue;
        }

        /// <summary>
        /// Draws the edge, ticks, grid lines and labels into three visuals: grid lines are clipped
        /// to gridRenderArea, and ticks and labels are drawn in axisRenderArea.
        /// </summary>
        protected virtual void DrawAxis(IGraphAxis axis, ContainerVisual visual, Rect axisRenderArea, Rect gridRenderArea)
        {
            // Ticks and labels are suppressed when the strip is 4 units or less in either
            // direction, which is what Draw's 1x1 fallback for small plots produces.
            bool enableLabelsAndTicks = (axisRenderArea.Height > 4 && axisRenderArea.Width > 4);
            bool x;

            using (DrawingContext ac = _axisVisual.RenderOpen())
            {
                using (DrawingContext dc = _labelsVisual.RenderOpen())
                {
                    using (DrawingContext dc2 = _gridVisual.RenderOpen())
                    {
                        // The grid context is clipped so grid lines can't spill outside the plot
                        // area.
                        dc2.PushClip(new RectangleGeometry(gridRenderArea));

                        // Step 1: Always draw the axis
                        Pen axisEdgePen = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.Edge), LineStyle.Solid, 1);
                        axisEdgePen.Freeze();
                        // The edge line runs along the strip side that touches the plot: the top
                        // for X, the bottom for X2, the right for Y and the left for Y2.
                        if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
                        {
                            switch (axis.Id)
                            {
                                case PlotAxisID.X:
                                    ac.DrawLine(axisEdgePen, axisRenderArea.TopLeft, axisRenderArea.TopRight);
                                    break;
                                case PlotAxisID.X2:
                                    ac.DrawLine(axisEdgePen, axisRenderArea.BottomLeft, axisRenderArea.BottomRight);
                                    break;
                                case PlotAxisID.Y:
                                    ac.DrawLine(axisEdgePen, axisRenderArea.TopRight, axisRenderArea.BottomRight);
                                    break;
                                case PlotAxisID.Y2:
                                    ac.DrawLine(axisEdgePen, axisRenderArea.TopLeft, axisRenderArea.BottomLeft);
                                    break;
                            }
                        }

                        // Step 2: Determine the render range
                        double graphLength = 0.0;
                        switch (axis.Id)
                        {
                            case PlotAxisID.X:
                            case PlotAxisID.X2:
                                graphLength = axisRenderArea.Width;
                                break;
                            case PlotAxisID.Y:
                            case PlotAxisID.Y2:
                                graphLength = axisRenderArea.Height;
                                break;
                        }
                        // Label offset from the edge: 4 scaled units of padding plus the tick
                        // length, 8 when major ticks are visible, otherwise 5.
                        double graphPadding = 4 * axis.AxisFontScaling;

                        double min = AxisLinearMapValue(axis, State.MinVisible, out x);
                        double max = AxisLinearMapValue(axis, State.MaxVisible, out x);
                        // Pixels per linear unit: a 400 unit long axis over linear 0..100 gives 4,
                        // so an annotation at 25 sits at pos 100.
                        double intScale = graphLength / (max - min);

                        // Step 3: Iterate tick / label values
                        Pen majtickpen = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MajorTicks), LineStyle.Solid, 1);
                        majtickpen.Freeze();
                        Pen mintickpen = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MinorTicks), LineStyle.Solid, 1);
                        mintickpen.Freeze();
                        Pen majgridpen = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines), LineStyle.Solid, 1);
                        majgridpen.Freeze();
                        Pen mingridpen = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines), LineStyle.Solid, 1);
                        mingridpen.Freeze();

                        if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                            graphPadding += 8 * axis.AxisFontScaling;
                        else
                            graphPadding += 5 * axis.AxisFontScaling;

                        // Starting bounds never block a Y label, because Top is double.MaxValue,
                        // but an X label whose left edge is 2 or less is skipped because Right
                        // starts at 0.
                        Rect lastLabelBounds = new Rect(0, double.MaxValue, 0, 0);

                        // Annotations outside the visible linear range are skipped; pos is
                        // measured from the strip's left edge for X axes and up from its bottom
                        // edge for Y axes.
                        foreach (RAxisAnnotation annotation in Annotations)
                        {
                            // Assumption here that the annotations are ascending linearised values
                            if (annotation.LinearPos < min || annotation.LinearPos > max)
                                continue;

                            double pos = (annotation.LinearPos - min) * intScale;

                            // Minor annotations get a tick and an optional grid line but no label.
                            if (annotation.TickType == TickType.Minor)
                            {
                                if (enableLabelsAndTicks) DrawMinorTick(axis, ac, axisRenderArea, pos, mintickpen);
                                if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines))
                                    DrawGrid(axis, dc2, gridRenderArea, annotation.dataValue, mingridpen);
                            }
                            else
                            {
                                if (enableLabelsAndTicks) DrawMajorTick(axis, ac, axisRenderArea, pos, majtickpen);
                                if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines))
                                    DrawGrid(axis, dc2, gridRenderArea, annotation.dataValue, majgridpen);
                                    // This check is not nested under the grid-line test above, so
                                    // labels are drawn for every major annotation whenever ticks
                                    // are enabled and labels are visible; each call gets the
                                    // previous label's bounds to skip overlapping text.
                                    if (enableLabelsAndTicks && axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
                                        lastLabelBounds = DrawLabel(axis, annotation, dc, axisRenderArea, pos, graphPadding, lastLabelBounds);
                            }
                        }
                    }
                }
            }

            // Step 4: Add visuals in order
            if (!visual.Children.Contains(_gridVisual))
                visual.Children.Add(_gridVisual);
            // Children are added only if absent, in the order grid, axis, labels, so labels are
            // drawn above ticks and grid lines.
            if (!visual.Children.Contains(_axisVisual))
                visual.Children.Add(_axisVisual);
            if (!visual.Children.Contains(_labelsVisual))
                visual.Children.Add(_labelsVisual);
        }

        /// <summary>
        /// Draws one label beside its tick unless it would come within 2 units of the previous
        /// drawn label; it returns updated bounds when drawn and the unchanged bounds when skipped.
        /// </summary>
        protected Rect DrawLabel(IGraphAxis axis, RAxisAnnotation annotation, DrawingContext dc, Rect axisRenderArea, double pos, double labelOffset, Rect lastLabelBounds)
        {
            FormattedText formattedText = PlotSupport.MakeFormattedText(annotation.Label,
                                                                   axis.LabelTypeface,
                                                                   10 * axis.AxisFontScaling,
                                                                   axis.GetVisualElementColour(PlotAxisVisualElements.Labels));

            // Rotation angles -90, -70 and -20 match the 90, 70 and 20 degree boxes that
            // EnsureRenderSize reserved.
            RotateTransform ft;
            double lh, lw;

            // Step 1: set up rotate and padding conditionals
            switch (axis.LabelOrientation)
            {
                case LabelOrientation.Vertical:
                    ft = new RotateTransform(-90);
                    lh = formattedText.Height;      // Vertical Max Height  -> a.k.a widths of bitmap
                    lw = formattedText.Width;       // Vertical Max Width   -> a.k.a height of bitmap
                    break;

                case LabelOrientation.VerticalSlant:
                    ft = new RotateTransform(-70);
                    lh = formattedText.Height;      // Vertical Max Height  -> a.k.a widths of bitmap
                    lw = formattedText.Width;       // Vertical Max Width   -> a.k.a height of bitmap
                    break;

                case LabelOrientation.HorizontalSlant:
                    ft = new RotateTransform(-20);
                    lh = formattedText.Height;      // Vertical Max Height
                    lw = formattedText.Width;       // Horizontal Max Width
                    break;
                        
                default:
                    ft = new RotateTransform(0);
                    lh = formattedText.Width;       // Horizontal Max Width -> a.k.a height of bitmap
                    lw = formattedText.Height;      // Vertical Max Height  -> a.k.a width of bitmap
                    break;
            }
            
            // Step 2: Position
            double left, top;
            // Each case sets the text origin, checks for overlap along the axis direction, records
            // the new bounds and sets the rotation centre before drawing.
            switch (axis.Id)
            {
                case PlotAxisID.X:
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            // Vertical labels are centred on pos by half the text height, since
                            // the height runs along the axis after rotation.
                            left = axisRenderArea.Left + pos - formattedText.Height / 2;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            // The origin is pushed down by the text width so that, after the -90
                            // degree turn about this point, the text ends at the label offset.
                            top = axisRenderArea.Top + labelOffset + formattedText.Width;
                            // Only X and Width are updated for horizontal axes; the Y and Height
                            // of the bounds are irrelevant to the overlap test here.
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Height;

                            ft.CenterX = left;
                            ft.CenterY = top;
                            break;

                        case LabelOrientation.VerticalSlant:
                            // The slanted label's end sits near the tick, so the overlap test and
                            // the recorded bounds use its right end, left + width.
                            left = axisRenderArea.Left + pos - formattedText.Width - formattedText.Height / 3;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left + formattedText.Width)
                                return lastLabelBounds;

                            top = axisRenderArea.Top + labelOffset;
                            lastLabelBounds.X = left + formattedText.Width;
                            lastLabelBounds.Width = formattedText.Height;

                            ft.CenterX = left + formattedText.Width;
                            ft.CenterY = top;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            // The rotation centre is the text's right end, so the slanted label
                            // hangs down-left from the tick.
                            left = axisRenderArea.Left + pos - formattedText.Width;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Top + labelOffset;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Width;

                            ft.CenterX = left + formattedText.Width;
                            ft.CenterY = top;
                            break;

                        default:
                            left = axisRenderArea.Left + pos - formattedText.Width / 2;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Top + labelOffset;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Width;

                            ft.CenterX = left;
                            ft.CenterY = top;
                            break;
                    }

                    dc.PushTransform(ft);
                    dc.DrawText(formattedText, new Point(left, top));
                    dc.Pop();
                    break;

                // X2 labels grow upward from the strip's bottom edge, mirroring the X cases.
                case PlotAxisID.X2:
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            left = axisRenderArea.Left + pos - formattedText.Height / 2;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Bottom - labelOffset;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Height;

                            ft.CenterX = left;
                            ft.CenterY = top;
                            break;

                        case LabelOrientation.VerticalSlant:
                            left = axisRenderArea.Left + pos + formattedText.Height / 3;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Top - labelOffset - formattedText.Height;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Height;

                            ft.CenterX = left;
                            ft.CenterY = top + formattedText.Height;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            left = axisRenderArea.Left + pos;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Top - labelOffset - formattedText.Height;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Width;

                            ft.CenterX = left;
                            ft.CenterY = top - formattedText.Height;
                            break;

                        default:
                            left = axisRenderArea.Left + pos - formattedText.Width / 2;

                            // Check bounds
                            if ((lastLabelBounds.Right + 2) >= left)
                                return lastLabelBounds;

                            top = axisRenderArea.Bottom - labelOffset - formattedText.Height;
                            lastLabelBounds.X = left;
                            lastLabelBounds.Width = formattedText.Width;

                            ft.CenterX = left;
                            ft.CenterY = top;
                            break;
                    }

                    dc.PushTransform(ft);
                    // The text is drawn at the centred left computed here, while the orientation
                    // cases above set the rotation centre and overlap bounds.
                    left = axisRenderArea.Left + pos - formattedText.Width / 2;
                    dc.DrawText(formattedText, new Point(left, top));
                    dc.Pop();
                    break;

                // Y labels are laid out by top, measured up from the strip bottom, and collide
                // when their vertical spans come within 2 units of the previous label.
                case PlotAxisID.Y:
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            // formattedText.Extent is the height of the inked text, used as the
                            // label's vertical span in the overlap test.
                            top = axisRenderArea.Bottom - pos + formattedText.Width / 2;

                            // Check bounds
                            if (lastLabelBounds.Top - 2 <= top + formattedText.Extent && lastLabelBounds.Bottom + 2 >= top)
                                return lastLabelBounds;

                            // Labels are right-aligned against the tick side of the strip, moved
                            // in by labelOffset.
                            left = axisRenderArea.Right - labelOffset - formattedText.Height;
                            lastLabelBounds.Y = top - formattedText.Width;
                            lastLabelBounds.Height = formattedText.Width;

                            ft.CenterX = left;
                            ft.CenterY = top;

                            break;
                        case LabelOrientation.VerticalSlant:
                            top = axisRenderArea.Bottom - pos - formattedText.Height;

                            // Check bounds
                            if (lastLabelBounds.Top - 2 <= top + formattedText.Extent && lastLabelBounds.Bottom + 2 >= top)
                                return lastLabelBounds;

                            left = axisRenderArea.Right - labelOffset - formattedText.Width;
                            lastLabelBounds.Y = top - formattedText.Width;
                            lastLabelBounds.Height = formattedText.Width;

                            ft.CenterX = left + formattedText.Width;
                            ft.CenterY = top + formattedText.Height;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            top = axisRenderArea.Bottom - pos - formattedText.Height / 2;

                            // Check bounds
                            if (lastLabelBounds.Top - 2 <= top + formattedText.Extent && lastLabelBounds.Bottom + 2 >= top)
                                return lastLabelBounds;

                            left = axisRenderArea.Right - labelOffset - formattedText.Width;
                            lastLabelBounds.Y = top;
                            lastLabelBounds.Height = formattedText.Height;

                            ft.CenterX = left + formattedText.Width;
                            ft.CenterY = top + formattedText.Height;
                            break;

                        default:
                            top = axisRenderArea.Bottom - pos - formattedText.Height / 2;

                            // Check bounds
                            if (lastLabelBounds.Top - 2 <= top + formattedText.Extent && lastLabelBounds.Bottom + 2 >= top)
                                return lastLabelBounds;

                            left = axisRenderArea.Right - labelOffset - formattedText.Width;
                            lastLabelBounds.Y = top;
                            lastLabelBounds.Height = formattedText.Height;

                            ft.CenterX = left;
                            ft.CenterY = top;
                            break;
                    }

                    dc.PushTransform(ft);
                    dc.DrawText(formattedText, new Point(left, top));
                    dc.Pop();
                    break;

                // Y2 labels are never rotated; they are left-aligned at labelOffset from the
                // strip's left edge and only Y is recorded for the next overlap test.
                case PlotAxisID.Y2:
                    top = axisRenderArea.Bottom - pos - formattedText.Height / 2;

                    // Check bounds
                    if (lastLabelBounds.Top - 2 <= top + formattedText.Extent && lastLabelBounds.Bottom + 2 >= top)
                        return lastLabelBounds;

                    dc.DrawText(formattedText, new Point(axisRenderArea.Left + labelOffset, axisRenderArea.Bottom - pos - formattedText.Height / 2));
                    lastLabelBounds.Y = top;
                    break;
            }

            return lastLabelBounds;
        }

        /// <summary>
        /// A major tick is 8 * AxisFontScaling long and is drawn only when major ticks are visible.
        /// </summary>
        protected void DrawMajorTick(IGraphAxis axis, DrawingContext dc, Rect renderArea, double pos, Pen pen)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                this.DrawTick(axis, dc, renderArea, pos, pen, 8 * axis.AxisFontScaling);
        }

        /// <summary>
        /// A minor tick is 5 * AxisFontScaling long and is drawn only when minor ticks are visible.
        /// </summary>
        protected void DrawMinorTick(IGraphAxis axis, DrawingContext dc, Rect renderArea, double pos, Pen pen)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
                this.DrawTick(axis, dc, renderArea, pos, pen, 5 * axis.AxisFontScaling);
        }

        /// <summary>
        /// Ticks start on the plot-side edge of the strip and point away from the plot: down for X,
        /// up for X2, left for Y and right for Y2.
        /// </summary>
        protected virtual void DrawTick(IGraphAxis axis, DrawingContext dc, Rect renderArea, double pos, Pen pen, double tickLength)
        {
            switch (axis.Id)
            {
                case PlotAxisID.X:
                    dc.DrawLine(pen,
                        new Point(pos + renderArea.Left, renderArea.Top),
                        new Point(pos + renderArea.Left, renderArea.Top + tickLength));
                    break;
                case PlotAxisID.X2:
                    dc.DrawLine(pen,
                        new Point(pos + renderArea.Left, renderArea.Bottom),
                        new Point(pos + renderArea.Left, renderArea.Bottom - tickLength));
                    break;
                case PlotAxisID.Y:
                    dc.DrawLine(pen,
                        new Point(renderArea.Right, renderArea.Bottom - pos),
                        new Point(renderArea.Right - tickLength, renderArea.Bottom - pos));
                    break;
                case PlotAxisID.Y2:
                    dc.DrawLine(pen,
                        new Point(renderArea.Left, renderArea.Bottom - pos),
                        new Point(renderArea.Left + tickLength, renderArea.Bottom - pos));
                    break;
            }
        }

        /// <summary>
        /// Draws one grid line at value across the linked axis's visible range in GridLineSteps
        /// segments; the grid callback may move each segment end, so a line need not be straight.
        /// </summary>
        protected virtual void DrawGrid(IGraphAxis axis, DrawingContext dc, Rect renderArea, object value, Pen pen)
        {
            // This works even on X/Y2 axis by flipping the x and y
            IGraphAxis linked = axis.LinkedAxis;
            // With no linked axis the cross range is a unit 0..1, spread over the full render
            // height or width.
            double min = 0.0;
            double max = 1.0;

            // Process rendering sizes and flip for X and X2
            double renderLength, renderHeight;
            // For X axes the axis runs along the width and the grid line crosses the height; for Y
            // axes the roles swap.
            if ((axis.Id & PlotAxisID.XMask) != 0)
            {
                renderLength = renderArea.Width;
                renderHeight = renderArea.Height;
            }
            else
            {
                renderLength = renderArea.Height;
                renderHeight = renderArea.Width;
            }

            // Store off some useful linked axis parameters for this iteration
            if (linked != null)
            {
                // The linked axis's visible range is read as linear doubles and sets both the step
                // length and the cross scaling.
                min = linked.VisibleRange.Minimum.Value;
                max = linked.VisibleRange.Maximum.Value;
            }

            // Calculate the step size
            bool x = true;
            double step;
            // Example: a linked range 0..10 with GridLineSteps 5 gives step 2 and segments 0-2,
            // 2-4 and so on up to 10; GridLineSteps 0 gives one segment across the whole range.
            if (State.GridLineSteps != 0.0)
                step = (max - min) / State.GridLineSteps;
            else
                step = (max - min);

            // Determine our metrics to scale the grid
            double aMin = AxisLinearMapValue(axis, State.MinVisible, out x);
            double aMax = AxisLinearMapValue(axis, State.MaxVisible, out x);
            // intScale maps this axis's linear values to pixels along the axis, and linScale maps
            // the linked range to pixels across it.
            double intScale = renderLength / (aMax - aMin);
            // A linked range with equal ends makes linScale infinite.
            double linScale = renderHeight / (max - min);

            // Get the visible Min from the linked axis, and convert to a double and axis object
            object lMinInt;
            // The start of the cross range is turned into a linked axis value so the callback
            // receives it in the linked axis's type.
            if (linked != null)
                lMinInt = linked.AxisAnnotator.AxisLinearUnmapValue(linked, min, out x);
            else
                lMinInt = min;

            // Get the current step point
            object lmin = value;
            // First callback call may move the line's start position (lmin) and its cross start; x
            // reports whether that call succeeded, but the loop starts whatever it says.
            if (axis.GridCallback != null)
                axis.GridCallback.AxisGridCallback(axis, value, lMinInt, ref lmin, ref lMinInt, ref lMinInt, ref x);

            // The possibly adjusted cross start is brought back to a linear double to drive the
            // loop, which runs while it is below max.
            double lMinInt2;
            if (linked != null)
                lMinInt2 = linked.AxisAnnotator.AxisLinearMapValue(linked, lMinInt, out x);
            else
                lMinInt2 = Convert.ToDouble(lMinInt, CultureInfo.CurrentCulture);

            // Iterate until we've got to the end of that axis
            while (lMinInt2 < max)
            {
                // al and ar are the cross positions at the two ends of the current segment, as
                // linked axis values.
                object al, ar;
                if (linked != null)
                {
                    al = linked.AxisAnnotator.AxisLinearUnmapValue(linked, lMinInt2, out x);
                    ar = linked.AxisAnnotator.AxisLinearUnmapValue(linked, lMinInt2 + step, out x);
                }
                else
                {
                    al = lMinInt2;
                    ar = lMinInt2 + step;
                }

                // Get the next step point
                object l0 = lmin;
                // x is reset before each callback so one failed segment doesn't suppress the
                // following ones.
                x = true;
                if (axis.GridCallback != null)
                    axis.GridCallback.AxisGridCallback(axis, value, ar, ref l0, ref al, ref ar, ref x);

                // If the callback fails, nothing is drawn for this step
                if (x)
                {
                    // Get the min and max in axis coordinates
                    Point start = new Point();
                    Point end = new Point();

                    // First processing of vertical or horizontal
                    double v1 = AxisLinearMapValue(axis, lmin, out x);                      // X grid as an axis value - vertical
                    // Each mapping failure leaves this segment undrawn; the loop still moves on to
                    // the next segment.
                    if (x)
                    {
                        double l1;
                        if (linked != null) l1 = linked.AxisAnnotator.AxisLinearMapValue(linked, al, out x);     // Linked grid as an axis value - horizontal
                        else l1 = Convert.ToDouble(al, CultureInfo.CurrentCulture);

                        double v2 = AxisLinearMapValue(axis, l0, out x);                    // X grid as an axis value - vertical
                        if (x)
                        {
                            double l2;
                            if (linked != null) l2 = linked.AxisAnnotator.AxisLinearMapValue(linked, ar, out x);   // Linked grid as an axis value - horizontal
                            else l2 = Convert.ToDouble(ar, CultureInfo.CurrentCulture);

                            if (x)
                            {
                                // Axis positions use intScale from the strip's left edge or bottom
                                // edge, and cross positions use linScale up from the bottom or
                                // right from the left.
                                switch (axis.Id)
                                {
                                    case PlotAxisID.X:
                                    case PlotAxisID.X2:
                                        start.X = renderArea.Left + (v1 - aMin) * intScale;
                                        start.Y = renderArea.Bottom - (l1 - min) * linScale;

                                        end.X = renderArea.Left + (v2 - aMin) * intScale;
                                        end.Y = renderArea.Bottom - (l2 - min) * linScale;
                                        break;

                                    case PlotAxisID.Y:
                                    case PlotAxisID.Y2:
                                        start.Y = renderArea.Bottom - (v1 - aMin) * intScale;
                                        start.X = renderArea.Left + (l1 - min) * linScale;

                                        end.Y = renderArea.Bottom - (v2 - aMin) * intScale;
                                        end.X = renderArea.Left + (l2 - min) * linScale;
                                        break;
                                }

                                // A straight segment lying exactly on this axis's minimum is
                                // skipped when the linked axis's edge is visible, because that
                                // edge already covers it.
                                if (v1 != v2 || v1 != aMin || linked == null || !linked.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
                                    dc.DrawLine(pen, start, end);
                            }
                        }
                    }
                }

                // The end of this segment becomes the start of the next, so segments adjusted by
                // the callback join into one continuous line.
                lmin = l0;
                lMinInt2 += step;
            }
        }

        #region IRender

        /// <summary>
        /// No render setup is needed, since the visuals are created with the object.
        /// </summary>
        public void RenderInitialise()
        {
            return;
        }

        /// <summary>
        /// A new root visual is created and linked back to this annotator only when _visual is
        /// null.
        /// </summary>
        public Visual Visual
        {
            get 
            {
                if (_visual == null)
                {
                    _visual = new AxisAnnotatorVisual();
                    _visual.AxisAnnotator = this;
                }

                return _visual; 
            }
        }

        /// <summary>
        /// Nothing is drawn unless refreshAll is true; otherwise the strip is carved out of
        /// renderArea using RenderSize and handed to the full Draw overload.
        /// </summary>
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            if (!refreshAll)
                return;

            Size s = RenderSize;
            // Render areas under 100 units in either direction shrink the strip to 1x1, which
            // DrawAxis and the title check treat as too small for ticks, labels and a title.
            if (renderArea.Height < 100 || renderArea.Width < 100)
            {
                s.Height = 1;
                s.Width = 1;
            }

            // The strip sits inside renderArea: at the bottom for X, the top for X2, the left for
            // Y and the right for Y2. Example: a 500 x 300 area at the origin with strip height 40
            // puts an X strip at Y 260, 40 high.
            Rect axisRenderArea = renderArea;
            switch (Axis.Id)
            {
                case PlotAxisID.X:
                    axisRenderArea.Y = renderArea.Bottom - s.Height;
                    axisRenderArea.Height = s.Height;
                    break;
                case PlotAxisID.X2:
                    axisRenderArea.Height = s.Height;
                    break;
                case PlotAxisID.Y:
                    axisRenderArea.Width = s.Width;
                    break;
                case PlotAxisID.Y2:
                    axisRenderArea.X = renderArea.Right - s.Width;
                    axisRenderArea.Width = s.Width;
                    break;
            }
            // renderArea is passed through unchanged, so grid lines are clipped to the whole area
            // including the strip.
            Draw(ref renderArea, ref axisRenderArea, refreshAll);
        }

        /// <summary>
        /// Rebuilds the visual tree: children are cleared first, DrawAxis adds the grid, axis and
        /// label visuals back, and the title goes on top.
        /// </summary>
        public void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
        {
            if (!refreshAll)
                return;

            // Clearing forces DrawAxis's contains checks to re-add its visuals in the intended
            // order on every refresh.
            _visual.Children.Clear();
            DrawAxis(Axis, _visual, axisArea, renderArea);

            // Only Render the title if there's enough space to do so, i.e. we've allocated some space for it
            if (axisArea.Width > 4 && axisArea.Height > 4 &&
                Axis.GetVisualElementVisibility(PlotAxisVisualElements.Title) && !String.IsNullOrEmpty(Axis.Title))
            {
                // The title is limited to the strip length: the height when Id shares a bit with
                // PlotAxisID.Y, otherwise the width.
                double MaxDimension;

                // Calculate the max dimension of the title visual - always fit within the axis bounds
                if ((Axis.Id & PlotAxisID.Y) != 0)
                    MaxDimension = axisArea.Height;
                else
                    MaxDimension = axisArea.Width;

                // Create the title visual
                PlotSupport.MakeLabelVisual(Axis.Title, Axis.TitleTypeface, 12 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Title), null, _axisTitleVisual, MaxDimension, 1);

                // Position the title visual - only as we don't need to estimate text extents here
                switch (Axis.Id)
                {
                    case PlotAxisID.X:
                        // X and X2 titles are centred horizontally using the title visual's drawn
                        // bounds, 4 scaled units in from the outer edge of the strip.
                        _axisTitleVisual.Offset = new Vector(axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2, axisArea.Bottom - _axisTitleVisual.ContentBounds.Height - 4 * Axis.AxisFontScaling);
                        break;

                    case PlotAxisID.X2:
                        _axisTitleVisual.Offset = new Vector(axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2, axisArea.Top + 4 * Axis.AxisFontScaling);
                        break;

                    case PlotAxisID.Y:
                        // Rotating -90 makes the title read bottom to top and extend upward from
                        // its offset, so adding half the text width to the centre line centres it
                        // vertically.
                        _axisTitleVisual.Transform = new RotateTransform(-90);
                        _axisTitleVisual.Offset = new Vector(axisArea.Left + 4 * Axis.AxisFontScaling, axisArea.Top + (axisArea.Height + _axisTitleVisual.ContentBounds.Width) / 2);
                        break;

                    case PlotAxisID.Y2:
                        // Rotating 90 makes the title extend downward from its offset, so half the
                        // text width is subtracted from the centre line instead.
                        _axisTitleVisual.Transform = new RotateTransform(90);
                        _axisTitleVisual.Offset = new Vector(axisArea.Right - 4 * Axis.AxisFontScaling, axisArea.Top + (axisArea.Height - _axisTitleVisual.ContentBounds.Width) / 2);
                        break;
                }

                // The title visual is reused between draws, so it is added only when it is not
                // already a child.
                if (!_visual.Children.Contains(_axisTitleVisual))
                    _visual.Children.Add(_axisTitleVisual);
            }
        }

        #endregion
    }
}
