/*
 * Provides the shared machinery for drawing one plot axis in 2D and 3D. It keeps a lock-guarded
 * list of annotations (ticks with optional labels) and a state that holds the visible and extent
 * ranges as doubles, while subclasses supply the data-to-linear mapping through AxisLinearMapValue
 * and AxisLinearUnmapValue. Initialise stores the axis and fills that state, EnsureRenderSize
 * measures the strip the axis needs, and Draw places that strip and renders the edge, ticks, grid
 * lines, labels and title into reusable child canvases. Draw3D renders the same annotations as
 * wire lines and 3D labels inside a cuboid. Every draw path reads the Axis field, so Initialise
 * must run first.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using System.Collections.Generic;
using System.Windows.Threading;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// Subclasses provide the mapping, the annotator type, the supported data types and the label
	/// list. Every rendering method here turns an annotation's LinearPos into a position by
	/// subtracting the mapped MinVisible and then scaling by the axis length over the mapped
	/// visible span.
	/// </summary>
	public abstract class GraphAxisAnnotator : IGraphAxisAnnotator, IAxisRender, I3DPlotRender, IPlotRender
	{
		public abstract string AnnotatorType { get; }
        public abstract PlotAxisDataType SupportedDataTypes { get; }
        public abstract PlotAxisDataType DataType { get; set; }
		/// <summary>
		/// Standard numeric format with four significant digits, so 1234.5678 formats as "1235";
		/// subclasses may override it.
		/// </summary>
		public virtual string RecommendedFormatString { get { return "g4"; } }
		public RAxisAnnotatorState AnnotatorState { get { return State; } }
        /// <summary>
        /// The annotator renders itself, so the renderer is this same instance.
        /// </summary>
        public IAxisRender Renderer { get { return this; } }
        /// <summary>
        /// Returns the live list rather than a copy, so any caller reading or changing it from
        /// another thread should hold AnnotationsLock, as the methods here do.
        /// </summary>
        public List<RAxisAnnotation> Annotations { get { return _annotations; } }

        /// <summary>
        /// Works out how thick a strip across the axis the ticks, labels and title need, stores it
        /// in RenderSize for Draw and returns it. A non-empty desiredSize is taken as is, and only
        /// Size.Empty counts as empty, so a 0x0 request is also taken as is.
        /// </summary>
        public Size EnsureRenderSize(IGraphAxis axis, Size desiredSize)
        {
            if (!desiredSize.IsEmpty)
            {
                RenderSize = desiredSize;
            }
            else
            {
                Size labelSize;
                double temp, sine, cosine;

                // Starting at 1x1 means an axis with nothing visible still gets a 1x1 strip; each
                // visible element below adds to the height for X axes or to the width for Y axes.
                RenderSize = new Size(1, 1);

                // Only one tick length is reserved. Major ticks (8 scaled units) take precedence
                // over minor ticks (5) because both kinds start from the same edge, so the shorter
                // tick fits inside the longer one's space.
                if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                    switch (axis.Id)
                    {
						case PlotAxisID.XMask:
							break;

                        case PlotAxisID.X:
                        case PlotAxisID.X2:
                            RenderSize.Height += 8 * axis.AxisFontScaling;
                            break;

                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            RenderSize.Width += 8 * axis.AxisFontScaling;
                            break;
                    }
                else if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
                    switch (axis.Id)
                    {
						case PlotAxisID.XMask:
							break;

						case PlotAxisID.X:
                        case PlotAxisID.X2:
                            RenderSize.Height += 5 * axis.AxisFontScaling;
                            break;

                        case PlotAxisID.Y:
                        case PlotAxisID.Y2:
                            RenderSize.Width += 5 * axis.AxisFontScaling;
                            break;
                    }

                // Labels add a fixed 8-unit gap plus the extent of the largest label after
                // rotation.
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
                	               		
                	               		case PlotAxisID.XMask:
                	               			break;
                	               	}
                    // The largest label is measured unrotated; the switch below turns it into the
                    // bounding box of the rotated text, so the reserved space matches the angles
                    // DrawLabel uses.
                    labelSize = GetMaxLabelExtent(axis);
                    switch (axis.LabelOrientation)
                    {
                        // A -90 degree turn simply swaps width and height.
                        case LabelOrientation.Vertical:
                            temp = labelSize.Height;
                            labelSize.Height = labelSize.Width;
                            labelSize.Width = temp;
                            break;

                        // Bounding box of a w x h rectangle rotated by angle a: width is w cos a +
                        // h sin a and height is w sin a + h cos a. Despite their names, sine holds
                        // the height and cosine the width. Example: a 40 x 10 label at 20 degrees
                        // gives height 40*0.342 + 10*0.940 = 23.1 and width 40*0.940 + 10*0.342 =
                        // 41.0.
                        case LabelOrientation.VerticalSlant:
                        case LabelOrientation.HorizontalSlant:
                            temp = (axis.LabelOrientation == LabelOrientation.VerticalSlant) ? 70 : 20;
                            temp = temp * Math.PI / 180;
                            sine = labelSize.Height;
                            cosine = labelSize.Width;
                            labelSize.Height = (cosine * Math.Sin(temp)) + (sine * Math.Cos(temp));
                            labelSize.Width = (cosine * Math.Cos(temp)) + (sine * Math.Sin(temp));
                            break;
                    }
                                        
                    // Both dimensions grow by the label box. Draw reads only the height for X axes
                    // and only the width for Y axes, so the other dimension does not affect
                    // placement.
                    RenderSize.Height += labelSize.Height;
                    RenderSize.Width += labelSize.Width;
                }

                // The title is measured at 12 scaled points and gets a 4-unit gap. For Y axes its
                // height is added to the width because Draw turns the title by 90 degrees so it
                // runs along the axis.
                if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Title)
                	&& !string.IsNullOrEmpty(axis.Title))
                {
                	Size titleSize = PlotSupport.GetLabelExtent(axis.Title, axis.TitleFontFamily, 12 * axis.AxisFontScaling);
                	switch(axis.Id)
                	{
                		case PlotAxisID.X:
                		case PlotAxisID.X2:
                			RenderSize.Height += 4 * axis.AxisFontScaling;
                			RenderSize.Height += titleSize.Height;
                			break;
                			
                		case PlotAxisID.Y:
                		case PlotAxisID.Y2:
                			RenderSize.Width += 4 * axis.AxisFontScaling;
                			RenderSize.Width += titleSize.Height;
                			break;
                	}
                }
            }

            return RenderSize;
        }
        /// <summary>
        /// Returns the largest width and the largest height over all annotation labels measured at
        /// 10 scaled points. The two maxima can come from different labels: labels of 30x12 and
        /// 20x14 give 30x14. An empty list gives 0x0, and the list is read under AnnotationsLock.
        /// </summary>
        public virtual Size GetMaxLabelExtent(IGraphAxis axis)
        {
            Size max = new Size(0, 0);
            int count;
            RAxisAnnotation annotation;
            Size extent;

            lock (AnnotationsLock)
            {
                if (Annotations.Count > 0)
                {
                    for (count = 0; count < Annotations.Count; count++)
                    {
                        annotation = Annotations[count];
                        extent = PlotSupport.GetLabelExtent(annotation.Label, axis.LabelFontFamily, 10 * axis.AxisFontScaling);
                        max.Height = Math.Max(max.Height, extent.Height);
                        max.Width = Math.Max(max.Width, extent.Width);
                    }
                }
            }

            return max;
        }

        /// <summary>
        /// Rebuilds the state for an axis. It does so only when not yet initialised, when forced,
        /// or when a different axis is passed; otherwise the existing annotations and ranges are
        /// kept. It clears the annotation list, lets the grid and label callbacks adjust the steps
        /// and range, and converts the results to doubles in State.
        /// </summary>
        public virtual void Initialise(IGraphAxis axis, bool reinitialise)
        {
            if (!this.Initialised || reinitialise || this.Axis != axis)
            {
                int majorStep, minorStep, gridStep;
                bool valid;
                object min, max, extentMin, extentMax;

                this.Axis = axis;

                // Old annotations are dropped under the lock so a draw or measurement that holds
                // the lock does not see the list change while it iterates.
                lock (AnnotationsLock)
                {
                    Annotations.Clear();
                }

                // Defaults used when no grid callback is set: no major or minor step and one grid
                // step, so DrawGrid draws each grid line as a single segment across the linked
                // range.
                majorStep = minorStep = 0;
                gridStep = 1;
                if (axis.GridCallback != null)
                    axis.GridCallback.AxisGridRangeCallback(axis, ref majorStep, ref minorStep, ref gridStep);

                // The linear range ends are turned back into data values; when the subclass cannot
                // unmap one, the raw linear double is used in its place.
                min = AxisLinearUnmapValue(axis, axis.LinearRange.Minimum.Value, out valid);
                if (!valid)
                    min = axis.LinearRange.Minimum.Value;

                max = AxisLinearUnmapValue(axis, axis.LinearRange.Maximum.Value, out valid);
                if (!valid)
                    max = axis.LinearRange.Maximum.Value;

                // Extents start out equal to the visible range; the label callback below can then
                // change either pair on its own.
                if (min.GetType().IsValueType)
                    extentMin = min;
                else
                {
                    extentMin = AxisLinearUnmapValue(axis, axis.LinearRange.Minimum.Value, out valid);
                    if (!valid)
                        extentMin = min;
                }

                if (max.GetType().IsValueType)
                    extentMax = max;
                else
                {
                    extentMax = AxisLinearUnmapValue(axis, axis.LinearRange.Maximum.Value, out valid);
                    if (!valid)
                        extentMax = max;
                }

                // Through its ref arguments the label callback can change the visible range, the
                // extent and the grid step before they are stored.
                if (axis.LabelCallback != null)
                    axis.LabelCallback.AxisLabelRangeCallback(axis, ref min,  ref max, ref extentMin, ref extentMax, ref gridStep);
                
					// convert from linear values to CVal values, for internal use
                State.MajorStep = majorStep;
                State.MinorStep = minorStep;
                State.GridLineSteps = gridStep;
                // MinVisible and MaxVisible are the range that every mapping and drawing method
                // scales against; the view copies start out equal to them.
                State.MinVisible = State.MinView = PlotSupport.ValueToDouble(axis, min, out valid);
                State.MaxVisible = State.MaxView = PlotSupport.ValueToDouble(axis, max, out valid);
                State.MinExtent = PlotSupport.ValueToDouble(axis, extentMin, out valid);
                State.MaxExtent = PlotSupport.ValueToDouble(axis, extentMax, out valid);

                // add a little bit on either end for category axes - so the points are actually plotted in the middle of the category
                if(axis.DataType == PlotAxisDataType.TextLabel)
                {
                	// Category axes get half a category of padding at each end. Example:
                	// categories 0 to 4 give a visible range of -0.5 to 4.5, so category 0 sits
                	// half a category in from the edge rather than on it.
                	State.MinVisible = State.MinView = State.MinView - 0.5;
                	State.MaxVisible = State.MaxView = State.MaxView + 0.5;
                	State.MinExtent -= 0.5;
                	State.MaxExtent += 0.5;
                }
            }
        }
        /// <summary>
        /// Subclasses define the mapping between data values and a linear double space, with valid
        /// reporting whether the conversion succeeded. Every fraction, range and drawing
        /// calculation in this class goes through these two methods.
        /// </summary>
        public abstract double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid);
        public abstract object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid);
        /// <summary>
        /// Maps a data value to its fraction of the visible range: 0 at MinVisible, 1 at
        /// MaxVisible, and outside 0 to 1 beyond them. Example: linear 25 with the visible range
        /// mapped to 0 and 100 gives 0.25. A zero-width range yields an infinite or NaN result,
        /// which is then reported as invalid.
        /// </summary>
        public double AxisFractionMapValue(IGraphAxis axis, object value, out bool valid)
        {
            double point;

            point = AxisLinearMapValue(axis, value, out valid);
            if (valid)
            {
                double min, max;

                // MinVisible and MaxVisible are doubles passed back through the subclass mapping,
                // so the fraction is measured in the same linear space as the value itself.
                min = AxisLinearMapValue(axis, State.MinVisible, out valid);
                max = AxisLinearMapValue(axis, State.MaxVisible, out valid);

                point = (point - min) / (max - min);
            }

            if (double.IsInfinity(point) || double.IsNaN(point))
                valid = false;

            return point;
        }
        /// <summary>
        /// Inverse of AxisFractionMapValue: scales the fraction back into linear space and unmaps
        /// it to a data value. Example: 0.25 with mapped ends 0 and 100 gives linear 25. Only the
        /// validity of the final unmap reaches the caller.
        /// </summary>
        public object AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            double min, max;
            double value;
            object unmapped;

            min = AxisLinearMapValue(axis, State.MinVisible, out valid);
            max = AxisLinearMapValue(axis, State.MaxVisible, out valid);

            value = (point * (max - min)) + min;
            unmapped = AxisLinearUnmapValue(axis, value, out valid);

            return unmapped;
        }
        /// <summary>
        /// Builds a readout such as "Time\t= 1.5" for a fraction along the axis. It formats the
        /// unmapped value with the axis DataLabelFormatString in the current culture and uses the
        /// axis Id name when the title is empty. A null axis gives an empty string.
        /// </summary>
        public string AxisFractionToValueString(IGraphAxis axis, double point)
        {
            string ret = string.Empty;
            bool valid;
            object val;

            if (axis != null)
            {
                val = this.AxisFractionUnmapValue(axis, point, out valid);
                ret = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\t= {1:" + axis.DataLabelFormatString + "}", (string.IsNullOrEmpty(axis.Title) ? axis.Id.ToString() : axis.Title), val);
            }

            return ret;
        }

		/// <summary>
		/// A value is valid exactly when the subclass can map it to a linear position; the mapped
		/// number itself is discarded.
		/// </summary>
		public virtual bool ValueIsValid(IGraphAxis axis, object value)
		{
			bool valid;
			
			AxisLinearMapValue(axis, value, out valid);
			
			return valid;
		}
		
        public abstract void BuildLabelList(IGraphAxis axis);
        #region Rendering 2D

        /// <summary>
        /// Renders one 2D axis: the edge, ticks, grid lines and labels, each into its own child
        /// canvas of visual. The child canvases are added on first use and cleared on every call.
        /// Ticks and labels are suppressed when the strip is 4 units or less in either dimension,
        /// while grid lines are still drawn.
        /// </summary>
        protected virtual void DrawAxis(IGraphAxis axis, PlotCanvasBase visual, Rect axisRenderArea, Rect gridRenderArea)
        {
        	bool allowTicks = axisRenderArea.Height > 4 && axisRenderArea.Width > 4;

            // The grid canvas covers the plot area and the axis and label canvases cover the
            // strip, each placed at the top-left corner of its area.
            if (!visual.Children.Contains(_gridVisual))
                visual.AddChild(_gridVisual, PlotSupport.RectTopLeft(gridRenderArea));
            if (!visual.Children.Contains(_axisVisual))
            	visual.AddChild(_axisVisual, PlotSupport.RectTopLeft(axisRenderArea));

            if (!visual.Children.Contains(_labelsVisual))
                visual.AddChild(_labelsVisual, PlotSupport.RectTopLeft(axisRenderArea));

            _axisVisual.Children.Clear();
            _axisVisual.RenderArea = axisRenderArea;

            _labelsVisual.Children.Clear();
            _labelsVisual.RenderArea = axisRenderArea;
            _labelsVisual.Clip = null;

            _gridVisual.Children.Clear();
            _gridVisual.RenderArea = gridRenderArea;

            // Once the canvases hold the absolute areas, both rectangles move to the origin so
            // everything below draws in each canvas's local coordinates. This step has to follow
            // the RenderArea assignments above.
            gridRenderArea.X = gridRenderArea.Y = axisRenderArea.X = axisRenderArea.Y = 0;

			// render the edge
			PlotPen edge = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.Edge), LineStyle.Solid, 1);
			
			// The edge is the side of the strip that touches the plot area: the top of an X strip
			// placed below the plot, the bottom of an X2 strip above it, the right side of a Y
			// strip and the left side of a Y2 strip.
			if(axis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
				switch(axis.Id)
                {
					case PlotAxisID.XMask:
						break;

                    case PlotAxisID.X:
                        _axisVisual.AddLine(edge, PlotSupport.RectTopLeft(axisRenderArea), PlotSupport.RectTopRight(axisRenderArea));
                        break;
                        
                    case PlotAxisID.X2:
                        _axisVisual.AddLine(edge, PlotSupport.RectBottomLeft(axisRenderArea), PlotSupport.RectBottomRight(axisRenderArea));
                        break;

                    case PlotAxisID.Y:
                        _axisVisual.AddLine(edge, PlotSupport.RectTopRight(axisRenderArea), PlotSupport.RectBottomRight(axisRenderArea));
                        break;

                    case PlotAxisID.Y2:
                        _axisVisual.AddLine(edge, PlotSupport.RectTopLeft(axisRenderArea), PlotSupport.RectBottomLeft(axisRenderArea));
                        break;
                }
			
        	// Axis length in pixels: the strip width for X axes and the strip height for Y axes.
        	// XMask leaves it at zero.
        	double maxWidth = 0;
        	switch(axis.Id)
        	{
				case PlotAxisID.XMask:
					break;

        		case PlotAxisID.X:
        		case PlotAxisID.X2:
        			maxWidth = axisRenderArea.Width;
        			break;
        			
        		case PlotAxisID.Y:
        		case PlotAxisID.Y2:
        			maxWidth = axisRenderArea.Height;
        			break;
        	}
        	
        	
			double tickOffset = 4 * axis.AxisFontScaling;
			bool valid;
			double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
			double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
			double loc;
			// Pixels per linear unit along the axis. A zero-width visible range makes this
			// infinite, and the NaN or infinity check further down then skips the annotations.
			double multiplier = maxWidth / (max - min);
			
			PlotPen majorTicks = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MajorTicks), LineStyle.Solid, 1);
			PlotPen minorTicks = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MinorTicks), LineStyle.Solid, 1);
			PlotPen majorGrid = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines), LineStyle.Solid, 1);
			PlotPen minorGrid = PlotSupport.MakePen(axis.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines), LineStyle.Solid, 1);
			
			// Labels sit beyond the tick: a 4-unit gap plus the major tick length when major ticks
			// are shown, otherwise plus the minor tick length even if minor ticks are hidden.
			if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
				tickOffset += 8 * axis.AxisFontScaling;
			else
				tickOffset += 5 * axis.AxisFontScaling; // this is so the labels don't end right on top of minor ticks
			
			// NaN in both X and Y tells DrawLabel there is no previous label yet, so the first
			// label skips the collision test.
			Rect lastLabelBounds = new Rect(double.NaN, double.NaN, 0, 0);
			lock(AnnotationsLock)
			{
				// populate the annotations list
				foreach(RAxisAnnotation annotation in Annotations)
				{
					// check that the value is between min and max
					if(annotation.LinearPos < min || annotation.LinearPos > max)
						continue;
					
					// Example: an axis 400 pixels long with a mapped range of 0 to 100 and an
					// annotation at 25 gives 25 * 4 = 100 pixels from the start of the axis.
					loc = (annotation.LinearPos - min) * multiplier; // map the value into canvas space
					
					if(double.IsNaN(loc) || double.IsInfinity(loc))
						continue;
					
					// Minor annotations get a tick and an optional grid line but never a label;
					// every other tick type is treated as major and may also be labelled.
					switch(annotation.TickType)
					{
						case TickType.Minor:
							if(allowTicks)
								DrawMinorTick(axis, _axisVisual, axisRenderArea, loc, minorTicks);
							
							if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines))
								DrawGrid(axis, _gridVisual, gridRenderArea, annotation.dataValue, minorGrid);
							break;
							
						default:
							if(allowTicks)
								DrawMajorTick(axis, _axisVisual, axisRenderArea, loc, majorTicks);
							if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines))
								DrawGrid(axis, _gridVisual, gridRenderArea, annotation.dataValue, majorGrid);
							
							// Labels are drawn in annotation order and the returned bounds are
							// carried forward, so a label that would collide with the last one
							// drawn is skipped rather than moved.
							if(allowTicks && axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
								lastLabelBounds = DrawLabel(axis, annotation, _labelsVisual, axisRenderArea, loc, tickOffset, lastLabelBounds);
							break;
					}
				}
			}
        }
        /// <summary>
        /// Places one annotation label on the label canvas and returns the bounds of the last label
        /// actually drawn. If the new label would come within 2 units of lastLabelBounds it is not
        /// drawn and lastLabelBounds is returned unchanged, so the next label is still tested
        /// against the last one drawn. X axes update only the horizontal bounds and Y axes only the
        /// vertical ones.
        /// </summary>
        protected static Rect DrawLabel(IGraphAxis axis, RAxisAnnotation annotation, PlotCanvasBase dc, Rect axisRenderArea, double pos, double labelOffset, Rect lastLabelBounds)
        {
            #region setup

            TextBlock label = PlotCanvasBase.MakeTextBlock(annotation.Label, axis.LabelFontFamily, 10 * axis.AxisFontScaling, axis.GetVisualElementColour(PlotAxisVisualElements.Labels));
            RotateTransform rotate;
            double stackWidth, orthWidth;
            double x, y;
            Size textSize = WpfSilverlightSupport.GetTextSize(label);
            // Collision testing starts once either coordinate holds a number, which is after the
            // first label has been drawn.
            bool doCollisionTest = !(double.IsNaN(lastLabelBounds.X) && double.IsNaN(lastLabelBounds.Y));
            
            // For rotated labels the text height serves as stackWidth and the text width as
            // orthWidth, approximating the rotated text's horizontal and vertical extents;
            // horizontal text keeps its width as stackWidth and its height as orthWidth. The
            // angles match those EnsureRenderSize used when it reserved space.
            switch (axis.LabelOrientation)
            {
                case LabelOrientation.Vertical:
                    rotate = new RotateTransform();
                    rotate.Angle = -90;
                    stackWidth = textSize.Height;
                    orthWidth = textSize.Width;
                    break;

                case LabelOrientation.VerticalSlant:
                    rotate = new RotateTransform();
                    rotate.Angle = -70;
                    stackWidth = textSize.Height;
                    orthWidth = textSize.Width;
                    break;

                case LabelOrientation.HorizontalSlant:
                    rotate = new RotateTransform();
                    rotate.Angle = -20;
                    stackWidth = textSize.Height;
                    orthWidth = textSize.Width;
                    break;

                default:
                    rotate = null;
                    stackWidth = textSize.Width;
                    orthWidth = textSize.Height;
                    break;
            }
            #endregion

            switch (axis.Id)
            {
            	case PlotAxisID.XMask:
            		break;
            		
                // X labels hang below the tick line; pos is the distance from the strip's left
                // edge and labelOffset is the distance down from its top.
                case PlotAxisID.X:
                    switch (axis.LabelOrientation)
                    {
                        // The label is centred on the tick. A -90 degree turn about the text's
                        // top-left makes it extend upward from its origin, so the origin moves
                        // down by the text width to keep the label below the offset line.
                        case LabelOrientation.Vertical:
                            x = pos - (stackWidth / 2);
                            // Collision example: a previous label at X 90 with width 30 ends at
                            // 120, so with the 2-unit margin a new label starting at 121 is
                            // skipped and one starting at 123 is drawn.
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;
                            y = axisRenderArea.Top + labelOffset + orthWidth;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = stackWidth;
                            break;

                        // The slanted label is shifted left by its full width so that its end sits
                        // near the tick; the collision test and the stored bounds use x +
                        // orthWidth with width stackWidth.
                        case LabelOrientation.VerticalSlant:
                            x = pos - orthWidth - (stackWidth / 3);
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x + orthWidth)
                                return lastLabelBounds;
                            y = labelOffset;
                            lastLabelBounds.X = x + orthWidth;
                            lastLabelBounds.Width = stackWidth;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            x = pos - orthWidth;
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;

                            y = labelOffset;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = orthWidth;
                            rotate.CenterX = x + orthWidth;
                            rotate.CenterY = y;
                            break;

                        default:
                            x = pos - (stackWidth / 2);
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;
                            y = labelOffset;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = stackWidth;
                            break;
                    }
                    // In the default case the transform is null, which leaves the text horizontal.
                    label.RenderTransform = rotate;
                    dc.AddChild(label, new Point(x, y));
                    break;

                // X2 labels mirror the X case: the offset line is measured up from the strip's
                // bottom by labelOffset, and each orientation subtracts the label's height or
                // rotated extent so the text sits above that line.
                case PlotAxisID.X2:
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            x = pos - (stackWidth / 2);
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;
                            y = axisRenderArea.Height - labelOffset;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = stackWidth;
                            break;

                        case LabelOrientation.VerticalSlant:
                            x = pos + (stackWidth / 3);
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;

                            y = axisRenderArea.Height - labelOffset - stackWidth;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = stackWidth;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            x = pos;
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;

                            y = axisRenderArea.Height - labelOffset - stackWidth;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = orthWidth;
                            rotate.CenterX = x;
                            rotate.CenterY = y - stackWidth;
                            break;

                        default:
                            x = pos - (stackWidth / 2);
                            if (doCollisionTest && lastLabelBounds.Right + 2 >= x)
                                return lastLabelBounds;
                            y = axisRenderArea.Height - labelOffset - orthWidth;
                            lastLabelBounds.X = x;
                            lastLabelBounds.Width = stackWidth;
                            break;
                    }
                    label.RenderTransform = rotate;
                    dc.AddChild(label, new Point(x, y));
                    break;

                // Y labels sit to the left of the tick line. pos is measured up from the strip's
                // bottom, so y is Height - pos, and x puts the label's right side labelOffset from
                // the strip's right edge. Collisions are tested on the vertical span with a 2-unit
                // margin above and below.
                case PlotAxisID.Y:
                    switch (axis.LabelOrientation)
                    {
                        case LabelOrientation.Vertical:
                            y = axisRenderArea.Height - pos + (orthWidth / 2);
                            if (doCollisionTest && lastLabelBounds.Top - 2 <= y + stackWidth && lastLabelBounds.Bottom + 2 >= y)
                                return lastLabelBounds;
                            x = axisRenderArea.Width - labelOffset - stackWidth;
                            lastLabelBounds.Y = y - orthWidth;
                            lastLabelBounds.Height = orthWidth;
                            break;

                        case LabelOrientation.VerticalSlant:
                            y = axisRenderArea.Height - pos - stackWidth;
                            if (doCollisionTest && lastLabelBounds.Top - 2 <= y + stackWidth && lastLabelBounds.Bottom + 2 >= y)
                                return lastLabelBounds;

                            x = axisRenderArea.Width - labelOffset - orthWidth;
                            lastLabelBounds.Y = y - orthWidth;
                            lastLabelBounds.Height = orthWidth;
                            break;

                        case LabelOrientation.HorizontalSlant:
                            y = axisRenderArea.Height - pos - (stackWidth / 2);
                            if (doCollisionTest && lastLabelBounds.Top - 2 <= y + stackWidth && lastLabelBounds.Bottom + 2 >= y)
                                return lastLabelBounds;

                            x = axisRenderArea.Width - labelOffset - orthWidth;
                            lastLabelBounds.Y = y;
                            lastLabelBounds.Height = stackWidth;
                            break;

                        default:
                            y = axisRenderArea.Height - pos - (orthWidth / 2);
                            // Example: a previous label spanning y 100 to 112 and a new 12-high
                            // label at y 110 give 98 <= 122 and 114 >= 110, so the spans overlap
                            // and the new label is skipped.
                            if (doCollisionTest && lastLabelBounds.Top - 2 <= y + orthWidth && lastLabelBounds.Bottom + 2 >= y)
                                return lastLabelBounds;

                            x = axisRenderArea.Width - labelOffset - stackWidth;
                            lastLabelBounds.Y = y;
                            lastLabelBounds.Height = orthWidth;
                            break;
                    }
                    label.RenderTransform = rotate;
                    dc.AddChild(label, new Point(x, y));
                    break;

                // Y2 labels are placed horizontally at labelOffset from the strip's left edge
                // whatever LabelOrientation says, and they receive no rotation.
                case PlotAxisID.Y2:
                    y = axisRenderArea.Height - pos - (orthWidth / 2);
                    if (doCollisionTest && lastLabelBounds.Top - 2 <= y + orthWidth && lastLabelBounds.Bottom + 2 >= y)
                        return lastLabelBounds;

                    dc.AddChild(label, new Point(labelOffset, axisRenderArea.Height - pos - (orthWidth / 2)));
                    lastLabelBounds.Y = y;
                    break;
            }

            return lastLabelBounds;
        }
        /// <summary>
        /// Major ticks are 8 scaled units long and are drawn only when visible; the caller has
        /// already checked that the strip is large enough.
        /// </summary>
        protected void DrawMajorTick(IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                this.DrawTick(axis, dc, renderArea, pos, pen, 8 * axis.AxisFontScaling);
        }
        /// <summary>
        /// Minor ticks are 5 scaled units long, shorter than major ticks, so both fit in the space
        /// EnsureRenderSize reserved.
        /// </summary>
        protected void DrawMinorTick(IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
                this.DrawTick(axis, dc, renderArea, pos, pen, 5 * axis.AxisFontScaling);
        }
        /// <summary>
        /// Draws a tick from the strip edge that touches the plot, pointing into the strip: X ticks
        /// go down from the top, X2 ticks up from the bottom, Y ticks left from the right edge and
        /// Y2 ticks right from the left edge. On Y axes pos is measured up from the bottom.
        /// Example: Y, pos 50, area 0,0,60,300, length 8 gives a line from (60,250) to (52,250).
        /// XMask draws nothing.
        /// </summary>
        protected virtual void DrawTick(IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen, double tickLength)
        {
            switch (axis.Id)
            {
                case PlotAxisID.X:
                    dc.AddLine(pen, new Point(pos + renderArea.Left, renderArea.Top), new Point(pos + renderArea.Left, renderArea.Top + tickLength));
                    break;
                    
                case PlotAxisID.X2:
                    dc.AddLine(pen, new Point(pos + renderArea.Left, renderArea.Bottom), new Point(pos + renderArea.Left, renderArea.Bottom - tickLength));
                    break;

                case PlotAxisID.Y:
                    dc.AddLine(pen, new Point(renderArea.Right, renderArea.Bottom - pos),
                        new Point(renderArea.Right - tickLength, renderArea.Bottom - pos));
                    break;

                case PlotAxisID.Y2:
                    dc.AddLine(pen, new Point(renderArea.Left, renderArea.Bottom - pos), new Point(renderArea.Left + tickLength, renderArea.Bottom - pos));
                    break;
            }
        }
        /// <summary>
        /// Draws the grid line for one annotation value across the plot area. The line is split
        /// into GridLineSteps segments along the linked axis so the grid callback can move each
        /// segment's end; without a callback the segments join into one straight line. Without a
        /// linked axis the cross range is taken as 0 to 1.
        /// </summary>
        protected virtual void DrawGrid(IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, object value, PlotPen pen)
        {
            IGraphAxis linkedAxis = axis.LinkedAxis;
            double linkedMin = 0, linkedMax = 1;
            double width, xWidth;
            // X axes (any Id sharing a bit with XMask) run along the width and their grid lines
            // cross the height; Y axes are the reverse.
            if ((axis.Id & PlotAxisID.XMask) != 0)
            {
                width = renderArea.Width;
                xWidth = renderArea.Height;
            }
            else
            {
                width = renderArea.Height;
                xWidth = renderArea.Width;
            }

            if (linkedAxis != null)
            {
                linkedMin = linkedAxis.VisibleRange.Minimum.Value;
                linkedMax = linkedAxis.VisibleRange.Maximum.Value;
            }

            double gridStep;
            bool valid = true;
            // Segment length along the linked axis. Example: a linked range of 0 to 10 with
            // GridLineSteps 5 gives 2, so each grid line is drawn as five segments; a step count
            // of 0 falls back to a single segment.
            if(this.State.GridLineSteps != 0)
            	gridStep = (linkedMax - linkedMin) / this.State.GridLineSteps;
            else
            	gridStep = linkedMax - linkedMin;
            
            double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
            double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
            double multiplier = width / (max - min);
            double xMultiplier = xWidth / (linkedMax - linkedMin);

            // The line starts at the linked minimum, converted to a data value when a linked axis
            // exists.
            object linkedPos;
            if (linkedAxis != null)
                linkedPos = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedMin, out valid);
            else
                linkedPos = linkedMin;
            double linkedValue;
            object linked = value;
            // This first callback passes linkedPos as both start and end, so the callback can
            // shift the line's starting value (linked) and starting position before any segments
            // are generated.
            if (axis.GridCallback != null)
                axis.GridCallback.AxisGridCallback(axis, value, linkedPos, ref linked, ref linkedPos, ref linkedPos, ref valid);

            if (linkedAxis != null)
                linkedValue = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, linkedPos, out valid);
            else
                linkedValue = Convert.ToDouble(linkedPos, System.Globalization.CultureInfo.CurrentCulture);

            // Each pass draws one segment from (linked, linkedPos) to (linkedTwo, nextLinked),
            // then carries linkedTwo forward so the next segment begins where this one ended.
            while (linkedValue < linkedMax)
            {
                Point start = new Point();
                Point end = new Point();
	        	object nextLinked;
						if(linkedAxis != null)
						{
							linkedPos = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedValue, out valid);
							nextLinked = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedValue + gridStep, out valid);
						}
						else
						{
							linkedPos = linkedValue;
							nextLinked = linkedValue + gridStep;
						}
                // linkedTwo starts out equal to the current value. The callback may move it, or
                // clear valid to skip this segment while the position still advances.
                object linkedTwo = linked;
                valid = true;
                if (axis.GridCallback != null)
                    axis.GridCallback.AxisGridCallback(axis, value, nextLinked, ref linkedTwo, ref linkedPos, ref nextLinked, ref valid);

                if (valid)
                {
                double mapped = AxisLinearMapValue(axis, linked, out valid);
                if (valid)
                {
                    double linkedMapped;
                    if (linkedAxis != null)
                        linkedMapped = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, linkedPos, out valid);
                    else
                        linkedMapped = Convert.ToDouble(linkedPos, System.Globalization.CultureInfo.CurrentCulture);
                    double mappedTwo = AxisLinearMapValue(axis, linkedTwo, out valid);
                    if (valid)
                    {
                        double linkedMappedTwo;
                        if (linkedAxis != null)
                            linkedMappedTwo = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, nextLinked, out valid);
                        else
                            linkedMappedTwo = Convert.ToDouble(nextLinked, System.Globalization.CultureInfo.CurrentCulture);
                        if (valid)
                        {
				            // X axes take their horizontal coordinate from the annotation value
				            // and their vertical one from the linked value, measured up from the
				            // bottom; Y axes swap the two.
				            switch (axis.Id)
				            {
				                case PlotAxisID.X:
				                case PlotAxisID.X2:
				                    start.X = renderArea.Left + (mapped - min) * multiplier;
				                    start.Y = renderArea.Bottom - (linkedMapped - linkedMin) * xMultiplier;
				                    end.X = renderArea.Left + (mappedTwo - min) * multiplier;
				                    end.Y = renderArea.Bottom - (linkedMappedTwo - linkedMin) * xMultiplier;
				                    break;

				                case PlotAxisID.Y:
				                case PlotAxisID.Y2:
				                    start.Y = renderArea.Bottom - (mapped - min) * multiplier;
				                    start.X = renderArea.Left + (linkedMapped - linkedMin) * xMultiplier;
				                    end.Y = renderArea.Bottom - (mappedTwo - min) * multiplier;
				                    end.X = renderArea.Left + (linkedMappedTwo - linkedMin) * xMultiplier;
				                    break;
				                    
				                case PlotAxisID.XMask:
				                	break;
				            }
	
				            //don't draw the grid line if it lies on top of an edge
				            if(mapped != mappedTwo || mapped != min || linkedAxis == null || !linkedAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
				            	dc.AddLine(pen, start, end);
                        }
                    }
                }
                }
                // The position advances even after a skipped segment, so invalid stretches leave
                // gaps instead of ending the line.
                linked = linkedTwo;
                linkedValue += gridStep;
            }
        }
        
        #endregion

		#region View rendering

        /// <summary>
        /// Child canvases for the edge and ticks, the labels, the grid and the title. They are
        /// created once, kept for the annotator's lifetime and cleared at each draw.
        /// </summary>
        private PlotCanvasBase _axisVisual = new PlotCanvasBase();
        private PlotCanvasBase _labelsVisual = new PlotCanvasBase();
        private PlotCanvasBase _gridVisual = new PlotCanvasBase();
        private PlotCanvasBase _axisTitleVisual = new PlotCanvasBase();
        /// <summary>
        /// Annotations read by every draw and measurement; access to them is guarded by
        /// AnnotationsLock.
        /// </summary>
        private List<RAxisAnnotation> _annotations = new List<RAxisAnnotation>();
		/// <summary>
		/// Ranges and steps filled by Initialise and read by the mapping and drawing methods;
		/// MinVisible and MaxVisible bound every drawn position.
		/// </summary>
		protected RAxisAnnotatorState State = new RAxisAnnotatorState();
        /// <summary>
        /// Root canvas returned by Visual; each Draw clears it and re-adds the child canvases.
        /// </summary>
        private AxisAnnotatorVisual _visual = new AxisAnnotatorVisual();

		/// <summary>
		/// Nothing to prepare here: the 2D canvases are created together with the instance.
		/// </summary>
		public void RenderInitialise()
		{
		}

        /// <summary>
        /// Creates a new root canvas only if the field has been cleared, and gives it a reference
        /// back to this annotator.
        /// </summary>
        public Canvas Visual
        {
            get
            {
                if (this._visual == null)
                {
                    this._visual = new AxisAnnotatorVisual();
                    _visual.AxisAnnotator = this;
                }

                return this._visual;
            }
        }

        /// <summary>
        /// Places the axis strip along the matching side of renderArea using the RenderSize
        /// computed by EnsureRenderSize, then draws it with renderArea as the grid area. Nothing
        /// happens unless refreshAll is set. Example: renderArea 0,0,500,300 with a reserved height
        /// of 40 puts an X strip at y 260, 40 high.
        /// </summary>
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            if (!refreshAll)
                return;

			
				Size size;
				size = this.RenderSize;
				// A plot area under 100 units in either dimension shrinks the strip to 1x1. That
				// also suppresses ticks, labels and the title, because those need more than 4
				// units.
				if(renderArea.Height < 100 || renderArea.Width < 100)
				{
					size.Height = 1;
					size.Width = 1;
				}
				
				Rect axisRenderArea = renderArea;
                // X strips take the bottom of the area, X2 the top, Y the left and Y2 the right,
                // and only the dimension across the axis is narrowed. XMask and any other Id use
                // the whole area.
                switch (this.Axis.Id)
                {
                    case PlotAxisID.X:
    					axisRenderArea.Y = renderArea.Bottom - size.Height;
    					axisRenderArea.Height = size.Height;
                        break;
                        
                    case PlotAxisID.X2:
						axisRenderArea.Height = size.Height;
                        break;

                    case PlotAxisID.Y:
						axisRenderArea.Width = size.Width;
                        break;

                    case PlotAxisID.Y2:
                    	axisRenderArea.X = renderArea.Right - size.Width;
						axisRenderArea.Width = size.Width;
                        break;
                }
                this.Draw(ref renderArea, ref axisRenderArea, refreshAll);
			
        }

        /// <summary>
        /// Draws into a given strip: the root canvas is emptied, DrawAxis re-adds and redraws the
        /// child canvases, and the title is rendered last when the strip is larger than 4 units in
        /// both dimensions.
        /// </summary>
        public void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
        {
            if (!refreshAll)
                return;

			this._visual.Children.Clear();
            this.DrawAxis(this.Axis, this._visual, axisArea, renderArea);

            //render title
            if (axisArea.Width > 4 && axisArea.Height > 4 && Axis.GetVisualElementVisibility(PlotAxisVisualElements.Title)
                && !string.IsNullOrEmpty(Axis.Title))
            {
                double height;
                // The title may be as long as the axis: the strip height for Ids sharing a bit
                // with Y, and the strip width otherwise.
                if((Axis.Id & PlotAxisID.Y) != 0)
                	height = axisArea.Height;
                else
                	height = axisArea.Width;
                	
                PlotSupport.MakeLabelVisual(Axis.Title, Axis.TitleFontFamily, 12 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Title),
                    null, _axisTitleVisual, height, 1);

                Rect bounds = _axisTitleVisual.ContentBounds;
                switch (this.Axis.Id)
                {
                    case PlotAxisID.X:
                        // X titles are centred horizontally and sit 4 scaled units above the
                        // strip's bottom, beyond the labels; X2 titles sit 4 units below the
                        // strip's top.
                        _axisTitleVisual.RenderArea = new Rect(axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2,
                                                               axisArea.Bottom - _axisTitleVisual.ContentBounds.Height - (4 * Axis.AxisFontScaling),
                                                               bounds.Width, bounds.Height);
                        break;
                        
                    case PlotAxisID.X2:
                        _axisTitleVisual.RenderArea = new Rect(axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2,
                                                               axisArea.Top + (4 * Axis.AxisFontScaling), bounds.Width, bounds.Height);
                        break;

                    case PlotAxisID.Y:
                        // Turned -90 degrees about its top-left, the title runs upward from its
                        // origin, so placing the origin at the centre plus half the title length
                        // centres it vertically. Example: a strip height of 300 and a title length
                        // of 100 give top + 200, so the text spans 100 to 200.
                        _axisTitleVisual.RenderTransform = new RotateTransform { Angle = -90 };
                        _axisTitleVisual.RenderArea = new Rect(axisArea.Left + (4* Axis.AxisFontScaling), axisArea.Top + ((axisArea.Height + _axisTitleVisual.ContentBounds.Width) / 2),
                        	bounds.Width, bounds.Height);
                        break;

                    case PlotAxisID.Y2:
                        // Turned +90 degrees, the title runs downward from its origin and extends
                        // to its left, so the origin sits 4 units inside the right edge, at the
                        // centre minus half the title length.
                        _axisTitleVisual.RenderTransform = new RotateTransform { Angle = 90 };
                        _axisTitleVisual.RenderArea = new Rect(axisArea.Right - (4 * Axis.AxisFontScaling), axisArea.Top  + ((axisArea.Height - _axisTitleVisual.ContentBounds.Width) / 2),
                        	bounds.Width, bounds.Height);
                        break;
                }

                // The root canvas was cleared at the start, so the title canvas is re-added on
                // every draw that shows it and is absent from any draw that does not.
                if (!this._visual.Children.Contains(_axisTitleVisual))
                    this._visual.AddCanvas(this._axisTitleVisual);
            }
        }
        #endregion

        #region View3D 

        /// <summary>
        /// Initialise skips its work only while this is true and the same axis is passed without
        /// reinitialise.
        /// </summary>
        protected bool Initialised;
        /// <summary>
        /// Strip size last computed by EnsureRenderSize and read by Draw; until then it is the
        /// default 0x0.
        /// </summary>
        protected Size RenderSize;
        protected IGraphAxis Axis;

        /// <summary>
        /// Guards Annotations: Initialise, GetMaxLabelExtent and both draw paths take this lock
        /// while reading or clearing the list.
        /// </summary>
        protected object AnnotationsLock = new object();

        /// <summary>
        /// The 3D visuals are created on the first Draw3D call and then reused; _labels3D may be
        /// hosted by the graph renderer instead of by _visual3D.
        /// </summary>
        private ModelVisual3D _visual3D;
        private ModelVisual3D _labels3D;

        /// <summary>
        /// Builds or refreshes the 3D axis. The first call always builds; later calls return the
        /// cached visual unchanged unless refreshAll is set. Both visuals are emptied before
        /// Draw3DAxis refills them.
        /// </summary>
        public Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
        {
            if (this._labels3D == null)
                this._labels3D = new ModelVisual3D();
            if (this._visual3D == null)
                this._visual3D = new ModelVisual3D();
            else if (!refreshAll)
                return this._visual3D;
                
            this._visual3D.Children.Clear();
            this._visual3D.Content = null;
            this._labels3D.Children.Clear();
            this._labels3D.Content = null;

            this.Draw3DAxis(this.Axis, volume, _visual3D, _labels3D);

            // When the layout renderer supports it, labels go into the 3D renderer's shared label
            // visual, added there only once; otherwise they are nested under the axis visual.
            I3DGraphRender r3DGraphRender = this.Axis.Graph.GraphLayout.Renderer as I3DGraphRender;
            if (r3DGraphRender != null)
            {
                if (!r3DGraphRender.LabelVisuals.Children.Contains(this._labels3D))
                    r3DGraphRender.LabelVisuals.Children.Add(this._labels3D);
            }
            else
            	_visual3D.Children.Add(this._labels3D);

            return _visual3D;
        }

        /// <summary>
        /// Renders one axis inside a cuboid. Edge, tick and grid wires are collected as point pairs
        /// in five WireLines children, and labels and the title are added to labelsVisual. Depth
        /// runs along negative z, starting at -volume.Z.
        /// </summary>
        protected virtual void Draw3DAxis(IGraphAxis axis, R3DCuboid volume, ModelVisual3D parentVisual, ModelVisual3D labelsVisual)
        {
            WireLines edge = new WireLines {Lines = new Point3DCollection()};
            WireLines minorGrid = new WireLines {Lines = new Point3DCollection()};
            WireLines majorGrid = new WireLines {Lines = new Point3DCollection()};
            WireLines minorTicks = new WireLines {Lines = new Point3DCollection()};
            WireLines majorTicks = new WireLines {Lines = new Point3DCollection()};

            parentVisual.Children.Add(edge);
            parentVisual.Children.Add(minorTicks);
            parentVisual.Children.Add(minorGrid);
            parentVisual.Children.Add(majorGrid);
            parentVisual.Children.Add(majorTicks);


            // assume all axes on the bottom-back-left (ie X,Y & Z)
            // a little cavalier... but XAML 3D objects don't give us easy access to them
            edge.Color = axis.GetVisualElementColour(PlotAxisVisualElements.Edge);
            edge.Thickness = 1;

						// Unit direction of this axis: X along +x, Y along +y and Z along -z, with
						// width being the cuboid side it spans. Any other Id throws, because 3D
						// graphs support only these three.
						int xMul, yMul, zMul;
            double width = 0;
            switch (axis.Id)
            {
                case PlotAxisID.X:
                    xMul = 1; yMul = 0; zMul = 0;
                    width = volume.Width;
                    break;
                case PlotAxisID.Y:
                    yMul = 1; xMul = 0; zMul = 0;
                    width = volume.Height;
                    break;
                case PlotAxisID.Z:
                    yMul = 0; xMul = 0; zMul = -1;
                    width = volume.Depth;
                    break;
                default:
                    // impossible for 3D graphs
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            // The edge runs from the cuboid corner to the far end of this axis. Example: a volume
            // at (0,0,0) with width 10 gives an X edge from (0,0,0) to (10,0,0).
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
            {
				edge.Lines.Add(new Point3D(volume.X, volume.Y, -volume.Z));
				edge.Lines.Add(new Point3D(volume.X + xMul * volume.Width, volume.Y + yMul * volume.Height, -volume.Z + zMul * volume.Depth));                        	
            }


            double tickOffset = 4 * axis.AxisFontScaling;
            bool valid;
            double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
            double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
            // World units per linear unit, computed as in the 2D path; annotations outside the
            // visible range, or whose position is NaN or infinite, are skipped below.
            double multiplier = width / (max - min);

            minorTicks.Color = axis.GetVisualElementColour(PlotAxisVisualElements.MinorTicks);
            majorTicks.Color = axis.GetVisualElementColour(PlotAxisVisualElements.MajorTicks);
            minorGrid.Color = axis.GetVisualElementColour(PlotAxisVisualElements.MinorGridLines); 
            majorGrid.Color = axis.GetVisualElementColour(PlotAxisVisualElements.MajorGridLines);
            
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                tickOffset += 8 * axis.AxisFontScaling;
            else
                tickOffset += 5 * axis.AxisFontScaling; // this is so the labels don't end right on top of minor ticks

            // Draw3DLabel replaces these bounds through its out argument; they are read only to
            // track the largest label size.
            Rect lastLabelBounds = new Rect(0, double.MaxValue, 0, 0);
			Size maxlabelSize = new Size();
			
            lock (AnnotationsLock)
            {
                // populate the annotations list
                foreach (RAxisAnnotation annotation in this.Annotations)
                {
                    // check that the value is between min and max
                    if (annotation.LinearPos < min || annotation.LinearPos > max)
                        continue;

                    double pos = (annotation.LinearPos - min) * multiplier; // map the value into canvas space

                    if (double.IsNaN(pos) || double.IsInfinity(pos))
                        continue;

                    // Unlike the 2D path, 3D ticks and labels have no minimum-size check, and
                    // labels have no collision test.
                    switch (annotation.TickType)
                    {
                        case TickType.Minor:
                            Draw3DMinorTick(axis, volume, minorTicks, pos);
                            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines))
                                Draw3DGrid(axis, volume, minorGrid, annotation.dataValue);
                            break;

                        default:
                            Draw3DMajorTick(axis, volume, majorTicks, pos);
                            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines))
                                Draw3DGrid(axis, volume, majorGrid, annotation.dataValue);
                            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
                                lastLabelBounds = Draw3DLabel(axis, annotation, volume, labelsVisual, pos, tickOffset, lastLabelBounds);
                            break;
                    }

                    //store the greatest dimentions of the text blocks
                    maxlabelSize.Width = Math.Max(lastLabelBounds.Width, maxlabelSize.Width);
                    maxlabelSize.Height = Math.Max(lastLabelBounds.Height, maxlabelSize.Height);
                }
            }
            
			// The title sits beyond the ticks and labels: 8 scaled units, plus the tick length,
			// plus the largest label height for X and Z or the largest label width for Y. It is
			// placed below the middle of the X and Z axes or to the left of the middle of Y, and Z
			// titles pass the X Id to Make3DLabel, as Z labels do.
			if(Axis.GetVisualElementVisibility(PlotAxisVisualElements.Title)
				&& !string.IsNullOrEmpty(Axis.Title))
			{
			            tickOffset = 8 * Axis.AxisFontScaling;// this is so the labels don't end right on top of minor ticks
            
			            if (Axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
			                tickOffset += 8 * Axis.AxisFontScaling;
			            else
			                tickOffset += 5 * Axis.AxisFontScaling; // this is so the labels don't end right on top of minor ticks
			            // The title receives the 3D layout's NormalRotation when the layout
			            // provides one, otherwise null.
			            System.Windows.Media.Media3D.AxisAngleRotation3D rotation = null;
			            IGraphLayout3D re3d = axis.Graph.GraphLayout as IGraphLayout3D;
				        if(re3d != null)
				        	rotation = re3d.NormalRotation;
			                switch (Axis.Id)
			                {
			                    case PlotAxisID.X:
			                        tickOffset += maxlabelSize.Height;
			                        labelsVisual.Children.Add(PlotSupport.Make3DLabel(Axis.Title, Axis.TitleFontFamily, 12 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Title), double.PositiveInfinity, 1, new Point3D(volume.X + volume.Width / 2, volume.Y - tickOffset, -volume.Z),
			                            HorizontalAlignment.Center, VerticalAlignment.Top, Axis.Id, false, rotation, out lastLabelBounds));
			                        break;

			                    case PlotAxisID.Y:
			                        tickOffset += maxlabelSize.Width;
			                        labelsVisual.Children.Add(PlotSupport.Make3DLabel(Axis.Title, Axis.TitleFontFamily, 12 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Title), double.PositiveInfinity, 1, new Point3D(volume.X - tickOffset, volume.Y + volume.Height / 2, -volume.Z),
			                            HorizontalAlignment.Center, VerticalAlignment.Bottom, Axis.Id, false, rotation, out lastLabelBounds));
			                        break;

			                    case PlotAxisID.Z:
			                        tickOffset += maxlabelSize.Height;
			                        labelsVisual.Children.Add(PlotSupport.Make3DLabel(Axis.Title, Axis.TitleFontFamily, 12 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Title), double.PositiveInfinity, 1, new Point3D(volume.X, volume.Y - tickOffset, -volume.Z - volume.Depth / 2),
			                            HorizontalAlignment.Center, VerticalAlignment.Top, PlotAxisID.X, false, rotation, out lastLabelBounds));
			                        break;
			                }
			}
        }

        /// <summary>
        /// Major 3D ticks are 8 scaled units and minor ones 5, matching the 2D lengths.
        /// </summary>
        protected void Draw3DMajorTick(IGraphAxis axis, R3DCuboid volume, WireLines ticks, double pos)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
                this.Draw3DTick(axis, volume, ticks, pos, 8 * axis.AxisFontScaling);
        }
        protected void Draw3DMinorTick(IGraphAxis axis, R3DCuboid volume, WireLines ticks, double pos)
        {
            if (axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
                this.Draw3DTick(axis, volume, ticks, pos, 5 * axis.AxisFontScaling);
        }
        /// <summary>
        /// Adds one tick as a pair of points: the point at pos along the axis from the cuboid
        /// corner, and a point tickLength away from it, below the axis for X and Z or to its left
        /// for Y. Example: X axis, volume at (0,0,0), pos 50, length 8 gives (50,0,0) to (50,-8,0).
        /// </summary>
        protected virtual void Draw3DTick(IGraphAxis axis, R3DCuboid volume, WireLines wires, double pos, double tickLength)
        {
            int xMul, yMul, zMul;
            double yOffset = 0, xOffset = 0;

            switch (axis.Id)
            {
                case PlotAxisID.X:
                    xMul = 1; yMul = 0; zMul = 0;
                    yOffset = tickLength;
                    break;

                case PlotAxisID.Y:
                    yMul = 1; xMul = 0; zMul = 0;
                    xOffset = tickLength;
                    break;

                case PlotAxisID.Z:
                    yMul = 0; xMul = 0; zMul = -1;
                    yOffset = tickLength;
                    break;

                default:
                    // impossible for 3D graphs
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            wires.Lines.Add(new Point3D(xMul * pos + volume.X, yMul * pos + volume.Y, zMul * pos - volume.Z));
            wires.Lines.Add(new Point3D(xMul * pos - xOffset + volume.X, yMul * pos - yOffset + volume.Y, zMul * pos - volume.Z));
        }
        /// <summary>
        /// Adds grid lines for one annotation value on the two rear faces of the cuboid that
        /// contain this axis, using the same segment scheme as the 2D DrawGrid. The two other axes
        /// are fetched from the graph and must exist.
        /// </summary>
        protected virtual void Draw3DGrid(IGraphAxis axis, R3DCuboid volume, WireLines wires, object value)
        {
            IGraphAxis linkedAxis = axis.LinkedAxis;
            double linkedMin = 0, linkedMax = 1;
            double width = 0;
            int xMul = 0, yMul = 0, zMul = 0;
            int linkedXMul, linkedYMul, linkedZMul;


            switch (axis.Id)
            {
                case PlotAxisID.X:
                    width = volume.Width;
                    xMul = 1; yMul = 0; zMul = 0;
                    break;

                case PlotAxisID.Y:
                    width = volume.Height;
                    yMul = 1; xMul = 0; zMul = 0;
                    break;


                case PlotAxisID.Z:
                    width = volume.Depth;
                    zMul = -1; yMul = 0; xMul = 0;
                    break;

                default:
                    // impossible for 3D graphs
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            // Face pairs: X grids lie on the bottom face (across Z) and on the back face (across
            // Y, moved back by -Depth). Y grids lie on the left face (across Z) and the back face
            // (across X). Z grids lie on the bottom face (across X) and the left face (across Y).
            for (int pass = 0; pass < 2; pass++)//two rear gridlines for each axis
            {
                double zOffset = 0;
                double linkedWidth;
                switch (axis.Id)
                {
                    case PlotAxisID.X:
                        if (pass == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.Z);
                            linkedWidth = volume.Depth;
                            linkedZMul = -1; linkedYMul = linkedXMul = 0;
                            break;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.Y);
                            linkedWidth = volume.Height;
                            linkedYMul = 1; linkedZMul = linkedXMul = 0;
                            zOffset = -volume.Depth;
                            break;
                        }


                    case PlotAxisID.Y:
                        if (pass == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.Z);
                            linkedWidth = volume.Depth;
                            linkedZMul = -1; linkedYMul = linkedXMul = 0;
                            break;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.X);
                            linkedWidth = volume.Width;
                            linkedXMul = 1; linkedZMul = linkedYMul = 0;
                            zOffset = -volume.Depth;
                            break;
                        }

                    case PlotAxisID.Z:
                        if (pass == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.X);
                            linkedWidth = volume.Width;
                            linkedXMul = 1; linkedYMul = linkedZMul = 0;
                            break;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis(PlotAxisID.Y);
                            linkedWidth = volume.Height;
                            linkedYMul = 1; linkedZMul = linkedXMul = 0;
                            break;
                        }

                    default:
                        // impossible for 3D graphs
                        throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
                }
                linkedMin = linkedAxis.VisibleRange.Minimum.Value;
                linkedMax = linkedAxis.VisibleRange.Maximum.Value;

                bool valid = true;
                double gridStep;
                if(this.State.GridLineSteps != 0)
                	gridStep = (linkedMax - linkedMin) / this.State.GridLineSteps;
                else
                	gridStep = linkedMax - linkedMin;
                
                double min = AxisLinearMapValue(axis, State.MinVisible, out valid);
                double max = AxisLinearMapValue(axis, State.MaxVisible, out valid);
                double multiplier = width / (max - min);
				double linkedMultiplier = linkedWidth / (linkedMax - linkedMin);

                // Segment generation mirrors DrawGrid, except that here nextLinked holds the
                // segment's start position and linkedPosTwo its end, and both are unmapped from
                // the linked axis on each pass.
                object linkedPos = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedMin, out valid);
                double linkedValue;

                object linked = value;
                if (axis.GridCallback != null)
                    axis.GridCallback.AxisGridCallback(axis, value, linkedPos, ref linked, ref linkedPos, ref linkedPos, ref valid);

                linkedValue = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, linkedPos, out valid);

                while (linkedValue < linkedMax)
                {
                    Point3D offset = new Point3D();
                    Point3D offsetTwo = new Point3D();
                    object nextLinked = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedValue, out valid);
                    object linkedPosTwo = linkedAxis.AxisAnnotator.AxisLinearUnmapValue(linkedAxis, linkedValue + gridStep, out valid);
                    
                    object linkedTwo = linked;
					valid = true;
                    if (axis.GridCallback != null)
                        axis.GridCallback.AxisGridCallback(axis, value, linkedPosTwo, ref linkedTwo, ref nextLinked, ref linkedPosTwo, ref valid);

                    if (valid)
                    {
                        double mapped = AxisLinearMapValue(axis, linked, out valid);

                        if (valid)
                        {
                            // Offsets from the cuboid corner: along this axis from the annotation
                            // value and along the linked axis from the segment position, each
                            // scaled by its own visible range.
                            mapped = (mapped - min) * multiplier;
                            double linkedMapped = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, nextLinked, out valid);
                            linkedMapped = (linkedMapped - linkedMin) * linkedMultiplier;
                            double mappedTwo = AxisLinearMapValue(axis, linkedTwo, out valid); // NOT linked!!!!

                            if (valid)
                            {
                                mappedTwo = (mappedTwo - min) * multiplier;
                                double linkedMappedTwo = linkedAxis.AxisAnnotator.AxisLinearMapValue(linkedAxis, linkedPosTwo, out valid);
                                linkedMappedTwo = (linkedMappedTwo - linkedMin) * linkedMultiplier;

                                if (valid)
                                {
                                    // Each point is the corner, plus this axis's offset in its
                                    // direction, plus the linked offset in the linked direction,
                                    // moved to the back face by zOffset on the second pass for X
                                    // and Y.
                                    offset.X = volume.X + mapped * xMul + linkedMapped * linkedXMul;
                                    offset.Y = volume.Y + mapped * yMul + linkedMapped * linkedYMul;
                                    offset.Z = -volume.Z + zOffset + mapped * zMul + linkedMapped * linkedZMul;

                                    offsetTwo.X = volume.X + mappedTwo * xMul + linkedMappedTwo * linkedXMul;
                                    offsetTwo.Y = volume.Y + mappedTwo * yMul + linkedMappedTwo * linkedYMul;
                                    offsetTwo.Z = -volume.Z + zOffset + mappedTwo * zMul + linkedMappedTwo * linkedZMul;

                                    //don't draw the grid line if it lies on top of an edge
                                    if (mapped != mappedTwo || mapped != min || linkedAxis == null || !linkedAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
                                    {
                                        wires.Lines.Add(offset);
                                        wires.Lines.Add(offsetTwo);
                                    }
                                }
                            }
                        }
                    }
					
                    // The next segment starts where this one ended, and the position advances even
                    // when a segment was skipped.
                    linked = linkedTwo;
                    linkedValue += gridStep;
                }
            }
        }
        /// <summary>
        /// Adds one 3D label just outside the axis and returns the bounds Make3DLabel reports for
        /// it. X labels are centred below the tick, Y labels are right-aligned to its left, and Z
        /// labels are centred below it at depth pos. Y and Z labels pass the X Id to Make3DLabel.
        /// </summary>
        protected Rect Draw3DLabel(IGraphAxis axis, RAxisAnnotation annotation, R3DCuboid volume, ModelVisual3D v3D, double pos, double labelOffset, Rect lastLabelBounds)
        {
            Point3D origin = new Point3D();
        	System.Windows.Media.Media3D.AxisAngleRotation3D rotation = null;
	        IGraphLayout3D re3d = axis.Graph.GraphLayout as IGraphLayout3D;
	        if(re3d != null)
	        	rotation = re3d.NormalRotation;
            
            switch (axis.Id)
            {
                case PlotAxisID.X:
                    origin.X = volume.X + pos;
                    origin.Y = volume.Y - labelOffset;
                    origin.Z = -volume.Z;
                    v3D.Children.Add(PlotSupport.Make3DLabel(annotation.Label, Axis.LabelFontFamily, 10 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Labels), double.PositiveInfinity, 1,
                        origin, HorizontalAlignment.Center, VerticalAlignment.Top, Axis.Id, false,  rotation, out lastLabelBounds));
                    break;

                case PlotAxisID.Y:
                    origin.X = volume.X - labelOffset;
                    origin.Y = volume.Y + pos;
                    origin.Z = -volume.Z;
                    v3D.Children.Add(PlotSupport.Make3DLabel(annotation.Label, Axis.LabelFontFamily, 10 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Labels), double.PositiveInfinity, 1,
                        origin, HorizontalAlignment.Right, VerticalAlignment.Center, PlotAxisID.X, false, rotation, out lastLabelBounds));
                    break;

                case PlotAxisID.Z:
                    origin.X = volume.X;
                    origin.Y = volume.Y - labelOffset;
                    origin.Z = -volume.Z - pos;
                    v3D.Children.Add(PlotSupport.Make3DLabel(annotation.Label, Axis.LabelFontFamily, 10 * Axis.AxisFontScaling, Axis.GetVisualElementColour(PlotAxisVisualElements.Labels), double.PositiveInfinity, 1,
                        origin, HorizontalAlignment.Center, VerticalAlignment.Top, PlotAxisID.X, false, rotation, out lastLabelBounds));
                    break;

                default:
                    // impossible for 3D graphs
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            return lastLabelBounds;
        }
        #endregion
    }
}
