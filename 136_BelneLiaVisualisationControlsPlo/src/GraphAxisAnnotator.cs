using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Support;
using System.Globalization;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Base implementation for user-defined objects which create annotations and labels for a chart axis. 
    /// </summary>
    /// <remarks>
    /// This implements <seealso cref="IAxisRender"/> to provide the custom rendering for axis annotations. To
    /// implement additional custom rendering, define func that calls <see cref="Draw(ref Rect, bool)"/> first and modifies
    /// the render area returned;
    /// <example>
    /// This defines an axis annotator that draws a style of axis which is the same for all axes
    /// <code lang="cs"><![CDATA[using System;
    /// using System.Windows;
    /// using System.Windows.Controls;
    /// using System.Windows.Media;
    /// using BelneLia.Visualisation.Controls.Plot;
    /// using BelneLia.Visualisation.Controls.Support;
    /// using System.Windows.Media.Media3D;
    /// 
    /// namespace CustomAxisAnnotator
    /// {
    ///	/// <summary>
    ///	/// A simple axis annotator
    ///	/// </summary>
    /// /// 
    ///	/// A user-defined annotator for an <see cref="IGraphAxis"/> which produces simple axes
    ///	/// <example>
    ///	/// An example of use:
    ///	/// <code lang="cs">
    ///  QGraph graph = new QGraph{Title = "Annotation example"};
    ///
    ///	 QXYPlot xyPlot1 = new QXYPlot( );
    ///	 xyPlot1.Caption.Text = "sine";
    ///	 xyPlot1.Axes.XAxis.Title = "Time";
    ///	 xyPlot1.Axes.YAxis.Title = "sine(t)";
    ///	 xyPlot1.Axes.YAxis.AnnotatorType = "QTestAnnotator";
    ///	 xyPlot1.Axes.YAxis.DataType = PlotAxisDataType.Double;
    ///   
    ///
    ///	 ObservableValuesSource<double> yData = new ObservableValuesSource<double>();
    ///	 ObservableValuesSource<double> xData = new ObservableValuesSource<double>();
    ///
    ///	 double startAngle = 0;
    ///	 double endAngle = 3 * Math.PI * 2;
    ///	 double step = ( 2 * Math.PI ) / 20;
    ///
    ///	 for ( double t = startAngle; t < endAngle; t += step )
    ///	 {
    ///		xData.Add( t );
    ///		yData.Add( Math.Sin( t ) );
    ///	 }
    ///
    ///	 CartesianSeries1.XValuesSource = xData;
    ///	 CartesianSeries1.YValuesSource = yData;
    ///	 XYPlot1.Series.Add( CartesianSeries1 );
    /// 
    ///   graph.Charts.Add(xyPlot1);
    ///   graph.Width = 480;
    ///   graph.Height = 640;
    ///    
    ///   Assembly asm = typeof(QTestAnnotator).Assembly;
    ///   using (FileStream fs = new FileStream("Example10.png",FileMode.Create))
    ///   {
    ///      RenderTargetBitmap image = new RenderTargetBitmap((int)graph.Width, (int)graph.Height, 96, 96, PixelFormats.Default);
    ///      graph.Update();
    ///      image.Render(graph.Visual);
    ///      PngBitmapEncoder encoder = new PngBitmapEncoder();
    ///      encoder.Frames.Add(BitmapFrame.Create(image));
    ///      encoder.Save(fs);
    ///   }
    /// </code>
    /// The resulting image is "Example10.png"
    ///	/// </example>
    ///	public class QTestAnnotator : GraphAxisAnnotator
    ///	{
    ///		/// <summary>
    ///		/// Unique <see cref="AnnotatorType"/> ID for this axis annotator
    ///		/// </summary>
    ///		public const string AnnotatorId = "TestAnnotator";
    ///
    ///		#region Implementation of abstract members
    ///
    ///		/// <summary>
    ///		/// Supported data types
    ///		/// </summary>
    ///		public override PlotAxisDataType SupportedDataTypes
    ///		{
    ///			get
    ///			{
    ///				return PlotAxisDataType.Double;
    ///			}
    ///		}
    ///
    ///		
    ///		/// <summary>
    ///		/// Constant increment between annotations
    ///		/// </summary>
    ///		public override PlotAxisDataType DataType 
    ///		{
    ///			get; 
    ///			set;
    ///		}
    ///		
    ///
    ///		/// <summary>
    ///		/// Map from value to linear axis coordinates supporting <see cref="IPlotTransform"/>
    ///		/// </summary>
    ///		/// <returns>Linearly mapped value</returns>
    ///		/// <param name="axis">The associated <see cref="IGraphAxis"/></param>
    ///		/// <param name="value">The value to map</param>
    ///		/// <param name="valid"><c>true</c> if mapping was possible, <c>false</c> otherwise - for example mapping <see cref="DateTime"/> value not supported by axis.</param>
    ///		public override double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
    ///		{
    ///			valid = true;
    ///			return (double)value;
    ///		}
    ///
    ///
    ///		/// <summary>
    ///		/// Map from linear axis coordinates supporting <see cref="IPlotTransform"/>
    ///		/// </summary>
    ///		/// <returns>Mapped value</returns>
    ///		/// <param name="axis">The associated <see cref="IGraphAxis"/></param>
    ///		/// <param name="point">The linearly mapped coordinate to unmap</param>
    ///		/// <param name="valid"><c>true</c> if mapping was possible, <c>false</c> otherwise - for example mapping <see cref="DateTime"/> value not supported by axis.</param>
    ///		public override object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
    ///		{
    ///			valid = true;
    ///			return (Double)point;
    ///		}
    /// 
    ///		/// <summary>
    ///		/// Construct a list of labels for the labelled axis
    ///		/// </summary>
    ///		/// <param name="axis">The associated <see cref="IGraphAxis"/></param>
    ///		public override void BuildLabelList(IGraphAxis axis)
    ///		{
    ///			State.MajorStep = 0;
    ///			State.MinorStep = 1;
    ///
    ///			State.MinView = axis.VisibleRange.Minimum.Value;
    ///			State.MaxView = axis.VisibleRange.Maximum.Value;
    ///
    ///			int startMajorStep = State.MajorStep;
    ///			int endMajorStep = StepsInAxisRange(axis.LinearRange.Minimum.Value, axis.LinearRange.Maximum.Value, State.MajorStep);
    ///
    ///			int startMinorStep = State.MinorStep;
    ///			int endMinorStep = StepsInAxisRange(axis.LinearRange.Minimum.Value, axis.LinearRange.Maximum.Value, startMinorStep);
    ///
    ///			// Default
    ///			int gridLineSteps = 1;
    ///
    ///			if ( axis.GridCallback != null )
    ///			{
    ///				axis.GridCallback.AxisGridRangeCallback(axis, ref startMajorStep, ref endMajorStep,ref gridLineSteps );
    ///			}
    ///
    ///			State.MajorStep = startMajorStep;
    ///			State.MinorStep = startMinorStep;
    ///			State.GridLineSteps = gridLineSteps;
    ///
    ///			State.MinVisible = axis.VisibleRange.Minimum.Value;
    ///			State.MaxVisible = axis.VisibleRange.Maximum.Value;
    ///
    ///			lock ( AnnotationsLock )
    ///			{
    ///				for ( int majorStep = State.MajorStep; majorStep <= endMajorStep; ++majorStep )
    ///				{
    ///					double axisValue = State.MinView + State.MajorStep * majorStep;
    ///
    ///					string label = String.Format( CultureInfo.CurrentCulture, "{0:" + axis.DataLabelFormatString +
    ///															 "}", axisValue );
    ///					object dataValue = axisValue;
    ///
    ///					if ( axis.LabelCallback != null )
    ///					{
    ///						axis.LabelCallback.AxisLabelCallback( axis, axisValue, ref dataValue, ref label );
    ///					}
    ///
    ///					Annotations.Add( new RAxisAnnotation( dataValue, axisValue, TickType.Major, label ) );
    ///				}
    ///			}
    ///		}
    ///		#endregion
    ///	}
    ///}]]>
    ///	/// </code>
    /// </example>
    /// </remarks>
    public abstract class GraphAxisAnnotator : IGraphAxisAnnotator, IAxisRender, IPlotRender, I3DPlotRender, IGraphAxisAccessible
    {
        protected RAxisAnnotatorState State; // This defines the annotator state for the last fully drawn annotation

        private readonly List<RAxisAnnotation> _annotations = new List<RAxisAnnotation>();

        protected object AnnotationsLock = new object();

        protected bool Initialised;

        protected Size RenderSize;

        protected IGraphAxis Axis;

        /// <summary>
        /// Name identifying this kind of annotator
        /// </summary>
        public abstract string AnnotatorType { get; }

        /// <summary>
        /// Supported axis data types
        /// </summary>
        public abstract PlotAxisDataType SupportedDataTypes { get; }

        public abstract PlotAxisDataType DataType { get; set; }

        /// <summary>
        /// Map from value to linear axis coordinates supporting <see cref="IPlotTransform"/>
        /// </summary>
        /// <returns>Linearly mapped value</returns>
        /// <param name="axis">The associated <see cref="IGraphAxis"/></param>
        /// <param name="value">The value to map</param>
        /// <param name="valid"><c>true</c> if mapping was possible, <c>false</c> otherwise - for example mapping <see cref="DateTime"/> value not supported by axis.</param>
        public abstract double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid);

        /// <summary>
        /// Map from linear axis coordinates supporting <see cref="IPlotTransform"/>
        /// </summary>
        /// <returns>Mapped value</returns>
        /// <param name="axis">The associated <see cref="IGraphAxis"/></param>
        /// <param name="point">The linearly mapped coordinate to unmap</param>
        /// <param name="valid"><c>true</c> if mapping was possible, <c>false</c> otherwise - for example mapping <see cref="DateTime"/> value not supported by axis.</param>
        public abstract object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid);

        /// <summary>
        /// Construct a list of labels for the labelled axis
        /// </summary>
        /// <param name="axis"> The associated <see cref="IGraphAxis"/></param>
        public abstract void BuildLabelList(IGraphAxis axis);

        public virtual string RecommendedFormatString
        {
            get
            {
                return "g4";
            }
        }

        #region IGraphAxisAnnotator Members

        ///<see cref="IGraphAxisAnnotator.AnnotatorState" />
        public RAxisAnnotatorState AnnotatorState
        {
            get
            {
                return State;
            }
        }

        #endregion IGraphAxisAnnotator Members

        #region IAxisRender Members

        /// <summary>
        /// Retrieve the <see cref="IAxisRender"/> for this <see cref="IGraphAxisAnnotator"/> - commonly this instance.
        /// </summary>
        public IAxisRender Renderer
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Retrieve the annotations - both labels and custom text - associated with the <see cref="IGraphAxisAnnotator"/>
        /// </summary>
        public List<RAxisAnnotation> Annotations
        {
            get
            {
                return _annotations;
            }
        }

        /// <summary>
        /// Calculate the render size required for the axis ticks, labels and title.
        /// </summary>
        /// <param name="axis">
        /// The <see cref="IGraphAxis"/> for this annotator
        /// </param>
        /// <param name="desiredSize">
        /// The requested size for the axis. If this is <see cref="Size.Empty"/> the size is calculated from the visible ticks, labels and title.
        /// </param>
        /// <returns>
        /// The render size required for this particular axis as a Size
        /// </returns>
        /// <seealso cref="IGraphAxis"/>
        /// <seealso cref="IAxisRender"/>
        /// <seealso cref="IGraphLayout"/>
        public Size EnsureRenderSize( IGraphAxis axis, Size desiredSize )
        {
            // A non-empty desired size wins outright and is stored as the render size, and no
            // measurement is done.
            if(desiredSize.IsEmpty==false)
            {
                RenderSize = desiredSize;
                return RenderSize;
            }

            // The size starts at 1 by 1 rather than zero, so an axis with every element hidden
            // still has a non-empty size.
            RenderSize = new Size( 1, 1 );

            // Add tick space if necessary
            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
            {
                switch(axis.Id)
                {
                    case PlotAxisID.X:
                    case PlotAxisID.X2:
                        RenderSize.Height += PlotSupport.MajorTickLength * axis.AxisFontScaling;
                        break;

                    case PlotAxisID.Y:
                    case PlotAxisID.Y2:
                        RenderSize.Width += PlotSupport.MajorTickLength * axis.AxisFontScaling;
                        break;
                }
            }
            else if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
            {
                switch(axis.Id)
                {
                    case PlotAxisID.X:
                    case PlotAxisID.X2:
                        RenderSize.Height += PlotSupport.MinorTickLength * axis.AxisFontScaling;
                        break;

                    case PlotAxisID.Y:
                    case PlotAxisID.Y2:
                        RenderSize.Width += PlotSupport.MinorTickLength * axis.AxisFontScaling;
                        break;
                }
            }


            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
            {
                // Add mask space if necessary
                switch(axis.Id)
                {
                    case PlotAxisID.X:
                    case PlotAxisID.X2:
                        // This is the mask space between the ticks and the labels. DrawAxis
                        // reserves a matching 4 scaled units plus the tick length as the label
                        // offset.
                        RenderSize.Height += 8 * axis.AxisFontScaling;
                        break;

                    case PlotAxisID.Y:
                    case PlotAxisID.Y2:
                        RenderSize.Width += 8 * axis.AxisFontScaling;
                        break;
                }

                // Add label space
                Size maxExtent = GetMaxLabelExtent( axis );
                double t;

                switch(axis.LabelOrientation)
                {
                    case LabelOrientation.Vertical:
                        // Vertical labels are rotated by 90 degrees, so their width and height
                        // swap.
                        t = maxExtent.Height;
                        maxExtent.Height = maxExtent.Width;
                        maxExtent.Width = t;
                        break;

                    case LabelOrientation.VerticalSlant:
                    case LabelOrientation.HorizontalSlant:

                        double angle;

                        if(axis.LabelOrientation == LabelOrientation.VerticalSlant)
                        {
                            angle = 70;
                        }
                        else
                        {
                            angle = 20;
                        }

                        // This is the bounding box of the label rotated by the same slant angle
                        // DrawLabel uses. For a 40 by 10 label at 20 degrees: height = 40·sin20 +
                        // 10·cos20 ≈ 13.7 + 9.4 = 23.1, width = 40·cos20 + 10·sin20 ≈ 37.6 + 3.4 =
                        // 41.0.
                        angle = angle * Math.PI / 180;

                        double h = maxExtent.Height;
                        double w = maxExtent.Width;

                        maxExtent.Height = w * Math.Sin( angle ) + h * Math.Cos( angle );
                        maxExtent.Width = w * Math.Cos( angle ) + h * Math.Sin( angle );
                        break;

                    default:
                        break;
                }

                // Both dimensions are added whatever the axis direction. The across-axis dimension
                // is the one the layout needs.
                RenderSize.Height += maxExtent.Height;
                RenderSize.Width += maxExtent.Width;
            }

            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.Title) && !String.IsNullOrEmpty(axis.Title))
            {
                // The extent is measured from the title font. The family comes from the argument,
                // while the size, style, weight and decoration come from the Axis field, so
                // Initialise must already have stored an axis.
                Size titleExtent = PlotSupport.GetLabelExtent( axis.Title, axis.TitleFontFamily, Axis.TitleFontSize, Axis.TitleFontStyle, Axis.TitleFontWeight, Axis.TitleTextDecorations );

                switch(axis.Id)
                {
                    case PlotAxisID.X:
                    case PlotAxisID.X2:
                        RenderSize.Height += 4 * axis.AxisFontScaling;
                        RenderSize.Height += titleExtent.Height;
                        break;

                    case PlotAxisID.Y:
                    case PlotAxisID.Y2:
                        RenderSize.Width += 4 * axis.AxisFontScaling;
                        // The Y titles are drawn rotated, so their text height becomes the width
                        // they need.
                        RenderSize.Width += titleExtent.Height;
                        break;
                }
            }

            return RenderSize;
        }

        /// <summary>
        /// Returns the largest label width and the largest label height among all annotations.
        /// These two maxima may come from different labels. With no annotations the result is 0 by
        /// 0.
        /// </summary>
        public virtual Size GetMaxLabelExtent( IGraphAxis axis )
        {
            Size extent = new Size(0,0);

            lock(AnnotationsLock)
            {
                if(Annotations.Count>0)
                {
                    for(int j=0;j<Annotations.Count;j++)
                    {
                        Size labelExtent = PlotSupport.GetLabelExtent( Annotations[j].Label, axis.LabelFontFamily, axis.LabelFontSize, Axis.LabelFontStyle, Axis.LabelFontWeight, Axis.LabelTextDecorations );
                        
                        extent.Height = Math.Max( extent.Height, labelExtent.Height );
                        extent.Width = Math.Max( extent.Width, labelExtent.Width );
                    }
                }
            }

            return extent;
        }

        /// <summary>
        /// Initialisation code - this is called by the axis prior to redrawing it.
        /// </summary>
        /// <param name="axis"> The <see cref="IGraphAxis"/> for this annotator.</param>
        /// <param name="reinitialise"> Whether this axis should be re-initialised. If this <see cref="GraphAxisAnnotator"/> has already been initialised with the same <see cref="IGraphAxis"/> this will do nothing unless <paramref name="reinitialise"/> is true. Usually when <c>reinitialise</c> is <c>true</c> the current annotations / axis scaling factors are all recalculated to adjust for a change in limits.</param>
        /// <seealso cref="Annotations"/>
        public virtual void Initialise( IGraphAxis axis, bool reinitialise )
        {
            // Does nothing when this axis is already initialised and no reinitialise is requested.
            // A different axis always forces a rebuild.
            if(Initialised==true && reinitialise==false  && Axis==axis)
            {
                return;
            }
            else
            {
                Axis = axis;
            }

            lock(AnnotationsLock)
            {
                // Old annotations are cleared under the lock because the drawing paths enumerate
                // the same list while holding it.
                Annotations.Clear();
            }
            int majorStep = 0;
            int minorStep = 0;
            int gridLineSteps = 1;

            // This is where to calculate the major steps - raw data values, not those associated with linear mapping.
            if(axis.GridCallback!=null)
            {
                // The grid callback may set the major and minor steps and the gridline spacing.
                // Without a callback the defaults (0, 0, 1) stand.
                axis.GridCallback.AxisGridRangeCallback( axis, ref majorStep, ref minorStep, ref gridLineSteps );
            }

            // Calculate the axis label calculation ranges (these are limited to be within the linear range and will often be different from the visible range in the graph)
            object minView = AxisLinearUnmapValue( axis, axis.LinearRange.Minimum.Value, out var valid );
            if(valid==false)
            {
                minView = axis.LinearRange.Minimum.Value;
            }

            object maxView = AxisLinearUnmapValue( axis, axis.LinearRange.Maximum.Value, out valid );
            if(valid==false)
            {
                maxView = axis.LinearRange.Maximum.Value;
            }

            object minExtent;

            // Value types take the view limit directly as the extent. Any other type is unmapped
            // again from the same linear limit and falls back to the view value, so both paths
            // normally give equal extents.
            if((minView.GetType())!=null && (minView.GetType().IsValueType))
            {
                minExtent = minView;
            }
            else
            {
                minExtent = AxisLinearUnmapValue( axis, axis.LinearRange.Minimum.Value, out valid );
                
                if(valid==false)
                { 
                    minExtent = minView;
                } 
            }

            object maxExtent;

            if((maxView.GetType())!=null && (maxView.GetType().IsValueType))
            {
                maxExtent = maxView;
            }
            else
            {
                maxExtent = AxisLinearUnmapValue( axis, axis.LinearRange.Maximum.Value, out valid );
            
                if(valid==false)
                { 
                    maxExtent = maxView ;
                }
            }

            if(axis.LabelCallback!=null)
            {
                // If this is not called, default value already set
                axis.LabelCallback.AxisLabelRangeCallback(axis,ref minView, ref maxView, ref minExtent, ref maxExtent, ref gridLineSteps);
            }

            // The valid flags from ValueToDouble are not checked. Whatever double comes back is
            // stored.
            double doubleMinView = PlotSupport.ValueToDouble( axis, minView, out valid );
            double doubleMaxView = PlotSupport.ValueToDouble( axis, maxView, out valid );

            State.MajorStep = majorStep;
            State.MinorStep = minorStep;
            State.GridLineSteps = gridLineSteps;
            // The visible limits start equal to the view limits. The widening below moves both
            // together.
            State.MinView = State.MinVisible = doubleMinView;
            State.MaxView = State.MaxVisible = doubleMaxView;
            State.MinExtent = PlotSupport.ValueToDouble( axis, minExtent, out valid );
            State.MaxExtent = PlotSupport.ValueToDouble( axis, maxExtent, out valid );

            if(axis.DataType == PlotAxisDataType.TextLabel)
            {
                // Readjust for discrete axes
                State.MinVisible = State.MinView -= 0.5;
                State.MaxVisible = State.MaxView += 0.5;

                State.MinExtent -= 0.5;
                State.MaxExtent += 0.5;
            }
            else
            {

                // The threshold is one millionth, relative when both limits are non-zero but never
                // more than one millionth. For a minimum of 200 that gives min(0.0002, 0.000001) =
                // 0.000001. A zero limit keeps the absolute threshold.
                double th = 0.000001;

                if(doubleMinView!=0  && doubleMaxView!=0)
                {
                    th = Math.Min( Math.Abs(doubleMinView*0.000001), 0.000001);
                }
                // A degenerate range would make the later divisions by (max - min) infinite. The
                // range is therefore widened by 1 on each side for time axes and by 0.01 for
                // numeric ones.
                if(Math.Abs( doubleMaxView - doubleMinView ) <= th)
                {
                    if(axis.DataType == PlotAxisDataType.DateTime || axis.DataType == PlotAxisDataType.ElapsedTime)
                    {
                        State.MinVisible = State.MinView -= 1;
                        State.MaxVisible = State.MaxView += 1;

                        State.MinExtent -= 1;
                        State.MaxExtent += 1;
                    }
                    else
                    {
                        State.MinVisible = State.MinView -= 0.01;
                        State.MaxVisible = State.MaxView += 0.01;

                        State.MinExtent -= 0.01;
                        State.MaxExtent += 0.01;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the supplied value onto a reference range where the visible axis range [min max] = [0 1]
        /// </summary>
        /// <param name="axis">
        /// Current <see cref="IGraphAxis"/>
        /// </param>
        /// <param name="value">
        /// The value to map - this could be numeric, <see cref="DateTime"/> or some other, custom axis type
        /// </param>
        /// <param name="valid">
        /// A value of true means inside the range of the axis; false otherwise
        /// </param>
        public double  AxisFractionMapValue( IGraphAxis axis, object value, out bool valid )
        {
            // The result is 0 at MinVisible and 1 at MaxVisible, measured in linear space. With a
            // visible range of 10 to 20, a value of 15 maps to 0.5. Values outside the range map
            // below 0 or above 1 and stay valid.
            double point = AxisLinearMapValue( axis, value, out valid ); // The linearly mapped value
            if(valid==true)
            {
                // Get the linearly mapped limits for reference
                double minView = AxisLinearMapValue( axis, State.MinVisible, out valid );
                // The validity of the limit mappings overwrites the value's own flag. A failed
                // limit mapping therefore marks the whole result invalid.
                double maxView = AxisLinearMapValue( axis, State.MaxVisible, out valid );
                point = (point - minView) / (maxView - minView); // Temporary value is (value - minView)/(maxView - minView)
            }

            // A zero-width visible range produces infinity or NaN here, and such results are
            // flagged invalid even though a number is still returned.
            if(double.IsInfinity( point ) || double.IsNaN( point ))
            {
                valid = false;
            }

            return point;
        }

        /// <summary>
        /// Maps values onto the proportional axis range where 0 and 1 represent the minimum and maximum visible values of the axis. 
        /// </summary>
        /// <returns>The unmapped value</returns>
        /// <param name="axis">The <see cref="IGraphAxis"/></param>
        /// <param name="point">The value to unmap - linearly mapped point between 0 and 1 as calculated by <see cref="AxisFractionMapValue(Visualisation.Controls.Plot.IGraphAxis,object,out bool)"/></param>
        /// <param name="valid">A value of true means the point is within the range of the axis; false otherwise</param>
        public object AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid)
        {
            // Mapping back from linear normalised range onto linear mapped range.
            double minView = AxisLinearMapValue( axis, State.MinVisible, out valid);
            double maxView = AxisLinearMapValue( axis, State.MaxVisible, out valid);
            // This inverts AxisFractionMapValue. For a visible range of 10 to 20, a point of 0.5
            // gives the linear value 15 before unmapping.
            double value_in_range = point * ((maxView - minView)) + minView;

            // Make this an unmapped value
            return AxisLinearUnmapValue(axis, value_in_range, out valid);
        }

        /// <summary>
        /// Describe the coordinate of the axis at the point given
        /// </summary>
        /// <returns>
        /// The axis title (or id) followed by the formatted value at the point.
        /// </returns>
        /// <param name='axis'>
        /// The axis to describe
        /// </param>
        /// <param name='point'>
        /// The point (normalised from 0 to 1) coordinate.
        /// </param>
        public string AxisFractionToValueString(IGraphAxis axis, double point)
        {
            String s = String.Empty;
            if(axis!=null)
            {
                object val = AxisFractionUnmapValue( axis, point, out var valid );
                // The value is formatted with the axis's own label format string in the current
                // culture. The axis id stands in when there is no title.
                s = string.Format( CultureInfo.CurrentCulture, "{0}\t= {1:" + axis.DataLabelFormatString +
                                                             "}", string.IsNullOrEmpty(axis.Title)?axis.Id.ToString():axis.Title, val );
            }
            return s;
        }

        /// <summary>
        /// Is the provided value valid for the axis?
        /// <remarks>The default implementation just tries to map the supplied value; this can be costly so for example text axes should override this method to avoid iterating through a search for matching labels.</remarks>
        /// </summary>
        /// <param name="axis">The axis to check the supplied value against</param>
        /// <param name="value">The value to check</param>
        /// <returns><c>true</c> if the value is valid for the axis. <c>false</c> otherwise.</returns>
        public virtual bool ValueIsValid( IGraphAxis axis, object value )
        {
            // This is only as cheap as the subclass's AxisLinearMapValue, which runs once for each
            // value checked.
            AxisLinearMapValue( axis, value, out var result );
            return result;
        }

        private PlotCanvasBase _axisVisual = new PlotCanvasBase();
        /// <summary>
        /// These three child canvases are created once per annotator and reused on every draw. Each
        /// is attached to the parent visual only if it is not already one of its children.
        /// </summary>
        private PlotCanvasBase _labelsVisual = new PlotCanvasBase() { Background = null };
        private PlotCanvasBase _gridVisual = new PlotCanvasBase();
        /// <summary>
        /// Render the provided axis with its ticks, gridlines and labels
        /// </summary>
        /// <param name="axis">The <see cref="IGraphAxis"/> on which to draw any ticks or labels</param>
        /// <param name="visual">Attached graphics object</param>
        /// <param name="axisRenderArea">The valid render area for the axis within the visual</param>
        /// <param name="gridRenderArea">The valid render area for the axis grid within the visual</param>
        protected virtual void DrawAxis( IGraphAxis axis, PlotCanvasBase visual, Rect axisRenderArea, Rect gridRenderArea )
        {
            // Basic criterion whether to render or not
            bool sizeOK = axisRenderArea.Height > 4 && axisRenderArea.Width > 4;

            // The grid canvas is added first so the axis ticks and labels are layered above it.
            if(!visual.Children.Contains( _gridVisual ))
            {
                visual.AddChild( _gridVisual, PlotSupport.RectTopLeft( gridRenderArea ) );
            }

            if(!visual.Children.Contains( _axisVisual ))
            {
                visual.AddChild( _axisVisual, PlotSupport.RectTopLeft( axisRenderArea ) );
            }

            if(!visual.Children.Contains( _labelsVisual ))
            {
                visual.AddChild( _labelsVisual, PlotSupport.RectTopLeft( axisRenderArea ) );
            }

            if(axis.Id == PlotAxisID.X || axis.Id == PlotAxisID.X2)
            {
                PlotSelection.SetElementType( _axisVisual, PlotSelectedElementType.XAxisScales );
                PlotSelection.SetElementType( _labelsVisual, PlotSelectedElementType.XAxisScales );
            }
            else
            {
                if(axis.Id == PlotAxisID.Y || axis.Id == PlotAxisID.Y2)
                {
                    PlotSelection.SetElementType( _axisVisual, PlotSelectedElementType.YAxisScales );
                    PlotSelection.SetElementType( _labelsVisual, PlotSelectedElementType.YAxisScales );
                }
            }


            // Clear the axis immediately
            _axisVisual.Children.Clear();
            _axisVisual.RenderArea = axisRenderArea;

            _labelsVisual.Children.Clear();
            _labelsVisual.RenderArea = axisRenderArea;
            _labelsVisual.Clip = null;

            _gridVisual.Children.Clear();
            _gridVisual.RenderArea = gridRenderArea;

            // Child canvases are positioned already, so draw relative to their origin
            axisRenderArea.X = axisRenderArea.Y = 0;
            gridRenderArea.X = gridRenderArea.Y = 0;

            PlotPen axisPen = PlotSupport.MakePen( axis.GetVisualElementColour( PlotAxisVisualElements.Edge ), LineStyle.Solid, 1 );
            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
            {
                switch(axis.Id)
                {
                    case PlotAxisID.XMask:
                        break;

                    case PlotAxisID.X:
                        _axisVisual.AddLine( axisPen, PlotSupport.RectTopLeft( axisRenderArea ), PlotSupport.RectTopRight( axisRenderArea ) );
                        break;

                    case PlotAxisID.X2:
                        _axisVisual.AddLine( axisPen, PlotSupport.RectBottomLeft( axisRenderArea ), PlotSupport.RectBottomRight( axisRenderArea ) );
                        break;

                    case PlotAxisID.Y:
                        _axisVisual.AddLine( axisPen, PlotSupport.RectTopRight( axisRenderArea ), PlotSupport.RectBottomRight( axisRenderArea ) );
                        break;

                    case PlotAxisID.Y2:
                        _axisVisual.AddLine( axisPen, PlotSupport.RectTopLeft( axisRenderArea ), PlotSupport.RectBottomLeft( axisRenderArea ) );
                        break;
                }
            }


            double pixelSize = 0;

            switch(axis.Id)
            {
                case PlotAxisID.X:
                case PlotAxisID.X2:
                    pixelSize = axisRenderArea.Width;
                    break;

                case PlotAxisID.Y:
                case PlotAxisID.Y2:
                    pixelSize = axisRenderArea.Height;
                    break;
            }

            // Default
            double labelOffset = 4 * axis.AxisFontScaling;

            double minExtent = AxisLinearMapValue( axis, State.MinVisible, out var valid );
            double maxExtent = AxisLinearMapValue( axis, State.MaxVisible, out valid );
            // This is pixels per linear unit. A 400-pixel axis over the linear range 0 to 8 gives
            // 50, so a tick at linear 2 lands at 100.
            double pixelsPerStep = pixelSize / (maxExtent - minExtent);

            PlotPen majorPen = PlotSupport.MakePen( axis.GetVisualElementColour( PlotAxisVisualElements.MajorTicks ), LineStyle.Solid, 1 );
            PlotPen minorPen = PlotSupport.MakePen( axis.GetVisualElementColour( PlotAxisVisualElements.MinorTicks ), LineStyle.Solid, 1 );
            PlotPen majorGridPen = PlotSupport.MakePen( axis.GetVisualElementColour( PlotAxisVisualElements.MajorGridLines ), LineStyle.Solid, 1 );
            PlotPen minorGridPen = PlotSupport.MakePen( axis.GetVisualElementColour( PlotAxisVisualElements.MinorGridLines ), LineStyle.Solid, 1 );

            // Set the minimum space for drawing the ticks
            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
            {
                labelOffset += PlotSupport.MajorTickLength * axis.AxisFontScaling;
            }
            else
            {
                labelOffset += PlotSupport.MinorTickLength * axis.AxisFontScaling;
            }

            // NaN bounds mean no label has been drawn yet, so DrawLabel skips its overlap test for
            // the first label.
            Rect lastLabelBounds = new Rect( double.NaN, double.NaN, 0, 0 ); // Used to estimate remaining space between labels
            // Draw the ticks for the axis first - then the major and minor gridlines
            lock(AnnotationsLock)
            {
                foreach(RAxisAnnotation lab in Annotations)
                {
                    double pos = (lab.LinearPos - minExtent) * pixelsPerStep;
                    double doublePos = pos;
                    // Ticks outside [0, pixelSize] are skipped. NaN also fails this comparison and
                    // is skipped.
                    bool posInBounds = doublePos >= 0 && doublePos <= pixelSize;

                    if(!double.IsInfinity( doublePos ) && posInBounds)
                    {  // Ignore ticks outside the range of interest 

                        if(lab.TickType==TickType.Minor)
                        {  // Minor tick marks
                            if(sizeOK)
                            {
                                DrawMinorTick( axis, _axisVisual, axisRenderArea, pos, minorPen );
                            }
                            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorGridLines))
                            {
                                // The grid receives the annotation's data value rather than the
                                // pixel position, because DrawGrid maps it again and passes it to
                                // the grid callback.
                                DrawGrid( axis, _gridVisual, gridRenderArea, lab.dataValue, minorGridPen );
                            }
                        }
                        else
                        {
                            // Major tick marks
                            if(sizeOK)
                            {
                                DrawMajorTick( axis, _axisVisual, axisRenderArea, pos, majorPen );
                            }

                            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorGridLines))
                            {
                                DrawGrid( axis, _gridVisual, gridRenderArea, lab.dataValue, majorGridPen );
                            }

                            if(sizeOK && axis.GetVisualElementVisibility(PlotAxisVisualElements.Labels))
                            {
                                // Each drawn label returns its bounds to the next call. A label
                                // that would overlap the previous one is skipped, and the previous
                                // bounds are returned unchanged.
                                lastLabelBounds = DrawLabel( axis, lab, _labelsVisual, axisRenderArea, pos, labelOffset, lastLabelBounds );
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Draw the supplied major tick for the nominated axis
        /// </summary>
        /// <param name="axis">
        /// The <see cref="IGraphAxis"/>
        /// </param>
        /// <param name="dc">
        /// Attached graphics object
        /// </param>
        /// <param name="renderArea">
        /// Valid drawing area for the axis
        /// </param>
        /// <param name="pos">
        /// The position for the major tick on the supplied axis - in the same units as <paramref name="renderArea"/>
        /// </param>
        /// <param name="pen">
        /// The pen for the tick line
        /// </param>
        protected void DrawMajorTick( IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen )
        {
            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MajorTicks))
            {
                DrawTick( axis, dc, renderArea, pos, pen, PlotSupport.MajorTickLength * axis.AxisFontScaling );
            }
        }


        /// <summary>
        /// Draw the supplied minor tick for the nominated axis
        /// </summary>
        /// <param name="axis">
        /// The <see cref="IGraphAxis"/>
        /// </param>
        /// <param name="dc">
        /// Attached graphics object
        /// </param>
        /// <param name="renderArea">
        /// Valid drawing area for the axis
        /// </param>
        /// <param name="pos">
        /// The position for the minor tick on the supplied axis - in the same units as <paramref name="renderArea"/>
        /// </param>
        /// <param name="pen">
        /// The pen for the tick line
        /// </param>
        protected void DrawMinorTick( IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen )
        {
            if(axis.GetVisualElementVisibility(PlotAxisVisualElements.MinorTicks))
            {
                DrawTick( axis, dc, renderArea, pos, pen, PlotSupport.MinorTickLength * axis.AxisFontScaling );
            }
        }


        /// <summary>
        /// Draw a tick for the nominated axis
        /// </summary>
        /// <param name="axis">
        /// The <see cref="IGraphAxis"/>
        /// </param>
        /// <param name="dc">
        /// Attached graphics object
        /// </param>
        /// <param name="renderArea">
        /// The valid drawing area for the axis
        /// </param>
        /// <param name="pos">
        /// The x position of the tick.
        /// </param>
        /// <param name="pen">
        /// The Pen for the tick
        /// </param>
        /// <param name="tickLength">
        /// The length of the tick.
        /// </param>
        protected virtual void DrawTick( IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, double pos, PlotPen pen, double tickLength )
        {
            switch(axis.Id)
            {
                case PlotAxisID.X:
                    // X ticks hang down from the top edge and X2 ticks rise from the bottom edge.
                    // Y positions are measured up from the bottom, so Y and Y2 ticks use Bottom -
                    // pos and extend inward from the right and left edges.
                    dc.AddLine( pen, new Point( pos + renderArea.Left, renderArea.Top ), new Point( pos + renderArea.Left, renderArea.Top + tickLength ) );
                    break;

                case PlotAxisID.X2:
                    dc.AddLine( pen, new Point( pos + renderArea.Left, renderArea.Bottom ), new Point( pos + renderArea.Left, renderArea.Bottom - tickLength ) );
                    break;

                case PlotAxisID.Y:
                    dc.AddLine( pen, new Point( renderArea.Right, renderArea.Bottom - pos ), new Point( renderArea.Right - tickLength, renderArea.Bottom - pos ) );
                    break;

                case PlotAxisID.Y2:
                    dc.AddLine( pen, new Point( renderArea.Left, renderArea.Bottom - pos ), new Point( renderArea.Left + tickLength, renderArea.Bottom - pos ) );
                    break;

                case PlotAxisID.XMask:
                    break;
            }
        }

        /// <summary>
        /// Draw gridline for the supplied axis
        /// </summary>
        /// <param name="axis">
        /// The <see cref="IGraphAxis"/> - either vertical or horizontal
        /// </param>
        /// <param name="dc">
        /// Attached graphics object
        /// </param>
        /// <param name="renderArea">
        /// The valid render area for the axis
        /// </param>
        /// <param name="value">
        /// Raw data value for the tick - used for callbacks only
        /// </param>
        /// <param name="pen">
        /// Pen for the axis
        /// </param>
        protected virtual void DrawGrid( IGraphAxis axis, PlotCanvasBase dc, Rect renderArea, object value, PlotPen pen )
        {
            IGraphAxis linkedAxis = axis.LinkedAxis;

            // Any zero-size larger looping will not run
            double minVis = 0;
            double maxVis = 1;

            double axisActualSize;
            double plotSize;

            // PlotAxisID is tested as a flag mask. X-family axes run horizontally and their
            // gridlines cross the plot's height.
            if((axis.Id&PlotAxisID.XMask) > 0)
            {
                axisActualSize = renderArea.Width;
                plotSize = renderArea.Height;
            }
            else
            {
                axisActualSize = renderArea.Height;
                plotSize = renderArea.Width;
            }

            bool sizeOK = true;

            if(linkedAxis!=null)
            {
                double th = 0.000001;

                // The linked axis uses the same degenerate-range threshold as Initialise. When its
                // range is too narrow, the widened visible limits stored by that axis's annotator
                // are used instead.
                if(linkedAxis.VisibleRange.Minimum.Value != 0 && linkedAxis.VisibleRange.Maximum.Value!= 0)
                {
                    th = Math.Min( Math.Abs(linkedAxis.VisibleRange.Minimum.Value*0.000001), 0.000001);
                }

                if(Math.Abs( linkedAxis.VisibleRange.Maximum.Value - linkedAxis.VisibleRange.Minimum.Value ) > th)
                {
                    minVis = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, linkedAxis.VisibleRange.Minimum.Value, out sizeOK );
                    maxVis = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, linkedAxis.VisibleRange.Maximum.Value, out sizeOK );
                }
                else
                {
                    minVis = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, linkedAxis.AxisAnnotator.AnnotatorState.MinVisible, out sizeOK );
                    maxVis = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, linkedAxis.AxisAnnotator.AnnotatorState.MaxVisible, out sizeOK );
                }
            }

            double pixelsPerStep;

            if(State.GridLineSteps!=0)
            {
                // The gridline is split into GridLineSteps segments across the linked range. Zero
                // is treated as one segment. A linked range of 0 to 10 with 4 steps gives segments
                // 2.5 long.
                pixelsPerStep = (maxVis - minVis) / State.GridLineSteps;
            }
            else
            {
                pixelsPerStep = maxVis - minVis;
            }

            // Min/max in the axis.
            double minView = AxisLinearMapValue( axis, State.MinVisible, out sizeOK );
            double maxView = AxisLinearMapValue( axis, State.MaxVisible, out sizeOK );

            double axisPixelsPerStep = axisActualSize / (maxView - minView);
            double plotPixelsPerStep = plotSize / (maxVis - minVis);

            // Gridlines - draw regardless
            object nextVisValue;
            if(linkedAxis!=null)
            {
                nextVisValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, minVis, out sizeOK );
            }
            else
            {
                nextVisValue = minVis;
            }

            object nextValue = value;

            if(axis.GridCallback!=null)
            {
                // Before any segment is drawn, the callback may move the starting cross position
                // and the data value. The same variable is passed for both the last and the next
                // position.
                axis.GridCallback.AxisGridCallback( axis, value, nextVisValue, ref nextValue, ref nextVisValue, ref nextVisValue, ref sizeOK );
            }

            double pos;
            if(linkedAxis!=null)
            {
                // We now know the next value in the position we are interested in but possibly not in the axis order
                pos = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, nextVisValue, out sizeOK );
            }
            else
            {
                // We now know the next value in the position we are interested in but possibly not in the axis order
                pos = Convert.ToDouble(nextVisValue, CultureInfo.CurrentCulture);
            }

            // In linearly mapped coords
            for( ; pos < maxVis ; pos += pixelsPerStep )
            {
                object lastPositionValue;
                object nextPositionValue;
                if(linkedAxis!=null)
                {
                    //  In [min max] normalised units
                    lastPositionValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, pos, out sizeOK );
                    nextPositionValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, pos + pixelsPerStep, out sizeOK );
                }
                else
                {
                    //  In [min max] normalised units
                    lastPositionValue = pos;
                    nextPositionValue = pos + pixelsPerStep;
                }

                object followingValue = nextValue;
                bool valid = true;

                // Callback for gridline drawing - if there is one
                if(axis.GridCallback!=null)
                {
                    // The callback can bend a gridline by changing followingValue, the data value
                    // at the segment's far end. It can also clear valid to skip that segment.
                    axis.GridCallback.AxisGridCallback( axis, value, nextPositionValue, ref followingValue, ref lastPositionValue, ref nextPositionValue, ref valid );
                }

                if(valid==true)
                {
                    Point first = new Point();
                    Point second = new Point();

                    double position = AxisLinearMapValue( axis, nextValue, out valid ); // value/first of the required pair
                    if(valid==true)
                    {
                        double pos1;
                        if(linkedAxis!=null)
                        {
                            pos1 = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, lastPositionValue, out valid ); // linked value/2nd of the required pair
                        }
                        else
                        {
                            pos1 = Convert.ToDouble(lastPositionValue, CultureInfo.CurrentCulture); // linked value/2nd of the required pair
                        }

                        double position2 = AxisLinearMapValue( axis, followingValue, out valid ); // value/first of the required pair
                        if(valid==true)
                        {
                            double pos2;
                            if(linkedAxis!=null)
                            {
                                pos2 = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, nextPositionValue, out valid ); // linked value/2nd of the required pair
                            }
                            else
                            {
                                pos2 = Convert.ToDouble(nextPositionValue, CultureInfo.CurrentCulture); // linked value/2nd of the required pair
                            }

                            if(valid==true)
                            {
                                switch(axis.Id)
                                {
                                   case PlotAxisID.XMask:
                                        break;

                                    case PlotAxisID.X:
                                    case PlotAxisID.X2:
                                        first.X = renderArea.Left + (position - minView) * axisPixelsPerStep;
                                        first.Y = renderArea.Bottom - (pos1 - minVis) * plotPixelsPerStep;
                                        second.X = renderArea.Left + (position2 - minView) * axisPixelsPerStep;
                                        second.Y = renderArea.Bottom - (pos2 - minVis) * plotPixelsPerStep;
                                        break;

                                    case PlotAxisID.Y:
                                    case PlotAxisID.Y2:
                                        first.Y = renderArea.Bottom - (position - minView) * axisPixelsPerStep;
                                        first.X = renderArea.Left + (pos1 - minVis) * plotPixelsPerStep;
                                        second.Y = renderArea.Bottom - (position2 - minView) * axisPixelsPerStep;
                                        second.X = renderArea.Left + (pos2 - minVis) * plotPixelsPerStep;
                                        break;
                                }

                                /* This ensures that we don't double up pen stuff with the axis drawing */
                                if( position != position2 || position!=minView || linkedAxis==null ||(!linkedAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge)))
                                {
                                    dc.AddLine( pen, first, second );
                                }
                            }
                        }
                    }
                }

                // The next segment starts from the far-end value this segment finished at, which
                // keeps a bent gridline continuous.
                nextValue = followingValue;
            }   // Gridlines draw loop
        }

        protected static Rect DrawLabel( IGraphAxis axis, RAxisAnnotation annotation, PlotCanvasBase dc, Rect axisRenderArea, double pos, double labelOffset, Rect lastLabelBounds )
        {
            TextBlock label = PlotCanvasBase.MakeTextBlock( annotation.Label, axis.LabelFontFamily, axis.LabelFontSize, axis.GetVisualElementColour( PlotAxisVisualElements.Labels ), axis.LabelFontStyle, axis.LabelFontWeight, axis.LabelTextDecorations );
            RotateTransform labelTransform;
            double decoratedSpace;
            double crossSpace;
            double labelXpos, labelYpos;

            Size measuredSize = WpfSilverlightSupport.GetTextSize( label );

            // Only the NaN start marker turns the overlap test off. Any real bounds left from a
            // previous label keep it on.
            bool rangeNotReset = !(double.IsNaN( lastLabelBounds.X ) && double.IsNaN( lastLabelBounds.Y ));
            

            switch(axis.LabelOrientation)
            {
                case LabelOrientation.Vertical:
                    labelTransform = new RotateTransform { Angle = -90 };
                    decoratedSpace = measuredSize.Height;
                    crossSpace = measuredSize.Width;
                    break;

                case LabelOrientation.VerticalSlant:
                    labelTransform = new RotateTransform { Angle = -70 };
                    decoratedSpace = measuredSize.Height;
                    crossSpace = measuredSize.Width;

                    break;
                case LabelOrientation.HorizontalSlant:
                    labelTransform = new RotateTransform { Angle = -20 };
                    decoratedSpace = measuredSize.Height;
                    crossSpace = measuredSize.Width;
                    break;

                default:
                    labelTransform = null;
                    decoratedSpace = measuredSize.Width;
                    crossSpace = measuredSize.Height;
                    break;
            }

            switch(axis.Id)
            {
                case PlotAxisID.X:

                switch(axis.LabelOrientation)
                {
                    case LabelOrientation.Vertical:
                        labelXpos = pos - decoratedSpace / 2;
                        // For horizontal axes, a label is dropped when its left edge falls within
                        // 2 pixels of the previous label's right edge. Labels are therefore
                        // thinned from left to right in annotation order.
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        // A label rotated by -90 degrees grows upward from its origin, so the
                        // origin is pushed down by the text width to keep it below the offset.
                        labelYpos = axisRenderArea.Top + labelOffset + measuredSize.Width;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = decoratedSpace;
                        break;

                    case LabelOrientation.VerticalSlant:
                        labelXpos = pos + -measuredSize.Width - decoratedSpace / 3;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos + measuredSize.Width)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = labelOffset;
                        lastLabelBounds.X = labelXpos + measuredSize.Width;
                        lastLabelBounds.Width = decoratedSpace;
                        break;

                    case LabelOrientation.HorizontalSlant:
                        labelXpos = pos - measuredSize.Width;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = labelOffset;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = measuredSize.Width;
                        // The horizontal slant is rotated about the label's top-right corner. That
                        // keeps the end of the text at the tick, with the text sloping away to the
                        // left.
                        labelTransform.CenterX = labelXpos + measuredSize.Width;
                        labelTransform.CenterY = labelYpos;
                        break;

                    default:
                        labelXpos = pos - decoratedSpace / 2;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = labelOffset;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = decoratedSpace;
                        break;
                }

                label.RenderTransform = labelTransform;
                dc.AddChild( label, new Point( labelXpos, labelYpos ) );
                break;

            case PlotAxisID.X2:
                switch(axis.LabelOrientation)
                {
                    case LabelOrientation.Vertical:
                        labelXpos = pos - decoratedSpace / 2;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = axisRenderArea.Height - labelOffset;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = decoratedSpace;
                        break;

                    case LabelOrientation.VerticalSlant:
                        labelXpos = pos + decoratedSpace / 3;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = axisRenderArea.Height - labelOffset - decoratedSpace;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = decoratedSpace;
                        break;

                    case LabelOrientation.HorizontalSlant:
                        labelXpos = pos;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = axisRenderArea.Height - labelOffset - decoratedSpace;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = measuredSize.Width;
                        labelTransform.CenterX = labelXpos;
                        labelTransform.CenterY = labelYpos - decoratedSpace;
                        break;

                    default:
                        labelXpos = pos - decoratedSpace / 2;
                        if(rangeNotReset && lastLabelBounds.Right + 2 >= labelXpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelYpos = axisRenderArea.Height - labelOffset - crossSpace;
                        lastLabelBounds.X = labelXpos;
                        lastLabelBounds.Width = decoratedSpace;
                        break;
                }

                label.RenderTransform = labelTransform;
                dc.AddChild( label, new Point( labelXpos, labelYpos ) );
                break;

            case PlotAxisID.Y:
                switch(axis.LabelOrientation)
                {
                    case LabelOrientation.Vertical:
                        labelYpos = (axisRenderArea.Height - pos) + measuredSize.Width / 2;
                        // For Y axes the test checks vertical overlap in both directions, because
                        // label positions move upward as pos grows.
                        if(rangeNotReset && lastLabelBounds.Top - 2 <= (labelYpos + decoratedSpace) &&
                            lastLabelBounds.Bottom + 2 >= labelYpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelXpos = axisRenderArea.Width - labelOffset - decoratedSpace;
                        lastLabelBounds.Y = labelYpos - measuredSize.Width;
                        lastLabelBounds.Height = measuredSize.Width;
                        break;

                    case LabelOrientation.VerticalSlant:
                        labelYpos = (axisRenderArea.Height - pos) - decoratedSpace;
                        if(rangeNotReset && lastLabelBounds.Top - 2 <= (labelYpos + decoratedSpace) && lastLabelBounds.Bottom + 2 >= labelYpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelXpos = axisRenderArea.Width - labelOffset - measuredSize.Width;
                        lastLabelBounds.Y = labelYpos - measuredSize.Width;
                        lastLabelBounds.Height = measuredSize.Width;
                        break;

                    case LabelOrientation.HorizontalSlant:
                        labelYpos = (axisRenderArea.Height - pos) - decoratedSpace / 2;
                        if(rangeNotReset && lastLabelBounds.Top - 2 <= (labelYpos + decoratedSpace) && lastLabelBounds.Bottom + 2 >= labelYpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelXpos = axisRenderArea.Width - labelOffset - measuredSize.Width;
                        lastLabelBounds.Y = labelYpos;
                        lastLabelBounds.Height = decoratedSpace;
                        break;

                    default:
                        // Only this orientation applies the annotation's own LabelOffset, which
                        // moves the label further up.
                        labelYpos = (axisRenderArea.Height - pos) - (crossSpace / 2) - annotation.LabelOffset;
                        if(rangeNotReset && lastLabelBounds.Top - 2 <= (labelYpos + crossSpace) && lastLabelBounds.Bottom + 2 >= labelYpos)
                        {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                            return lastLabelBounds;
                        }
                        labelXpos = axisRenderArea.Width - labelOffset - decoratedSpace;
                        lastLabelBounds.Y = labelYpos;
                        lastLabelBounds.Height = crossSpace;
                        break;
                }
                label.RenderTransform = labelTransform;
                dc.AddChild( label, new Point( labelXpos, labelYpos ) );
                break;

            case PlotAxisID.Y2:
                // Y2 labels are always horizontal: the orientation is ignored and no transform is
                // applied. Only the Y position of the bounds is updated, so the bounds keep zero
                // height.
                labelYpos = (axisRenderArea.Height - pos) - (crossSpace / 2);
                if(rangeNotReset && lastLabelBounds.Top - 2 <= (labelYpos + crossSpace) && lastLabelBounds.Bottom + 2 >= labelYpos)
                {  // Don't overlap labels for the kind of large axes, like those that range over the whole day, that might show a LOT of ticks....
                    return lastLabelBounds;
                }
                dc.AddChild( label, new Point( labelOffset, axisRenderArea.Height - pos - (crossSpace / 2) ) );
                lastLabelBounds.Y = labelYpos;
                break;

            case PlotAxisID.XMask:
                break;
            }

            return lastLabelBounds;
        }

        #endregion IAxisRender Members

        IGraphAxis IGraphAxisAccessible.Axis
        {
            get
            {
                return Axis;
            }
        }

        #region I3DAxisRender Members

        private ModelVisual3D _visual3D;
        private ModelVisual3D _labels3D;

        public void RenderInitialise( )
        {
        }

        public Canvas Visual { get { return _visual; } }

        /// <summary>
        /// This draws nothing unless refreshAll is true. The axis strip is carved out of renderArea
        /// using the size computed by EnsureRenderSize, and the full renderArea is kept as the grid
        /// area.
        /// </summary>
        public void Draw( ref Rect renderArea, bool refreshAll )
        {
            if(refreshAll == false)
            {
                return;
            }

            Size labelRenderSize = RenderSize;

            // Special case for very small axes
            if(renderArea.Height<PlotSupport.MinPlotSize || renderArea.Width<PlotSupport.MinPlotSize)
            {
                labelRenderSize.Height = 1;
                labelRenderSize.Width = 1;
            }

            // Default
            Rect axisArea = renderArea;

            switch(Axis.Id)
            {
                case PlotAxisID.X:
                    // The X axis sits at the bottom of the area and X2 at the top. Y sits at the
                    // left and Y2 at the right.
                    axisArea.Y = renderArea.Bottom - labelRenderSize.Height;
                    axisArea.Height = labelRenderSize.Height;
                    break;
                case PlotAxisID.X2:
                    axisArea.Height = labelRenderSize.Height;
                    break;

                case PlotAxisID.Y:
                    axisArea.Width = labelRenderSize.Width;
                    break;

                case PlotAxisID.Y2:
                    axisArea.X = renderArea.Right - labelRenderSize.Width;
                    axisArea.Width = labelRenderSize.Width;
                    break;
                case PlotAxisID.XMask:
                    break;
            }

            Draw( ref renderArea, ref axisArea, refreshAll );
        }

        private AxisAnnotatorVisual _memberVisual;
        private AxisAnnotatorVisual _visual
        {
            get
            {
                if(_memberVisual == null)
                {
                    _memberVisual = new AxisAnnotatorVisual() { AxisAnnotator = this, Background = null };
                }
                return _memberVisual;
            }
        }
        PlotCanvasBase _axisTitleVisual = new PlotCanvasBase();
        public void Draw( ref Rect renderArea, ref Rect axisArea, bool refreshAll )
        {
            if(refreshAll == false)
            {
                return;
            }

            _visual.Children.Clear();

            // Draw the axis as necessary
            DrawAxis( Axis, _visual, axisArea, renderArea );

            // The title is drawn only when the axis area is more than 4 units in both directions.
            // This matches the size criterion used by DrawAxis for ticks and labels.
            if( axisArea.Width > 4 && axisArea.Height > 4 && Axis.GetVisualElementVisibility( PlotAxisVisualElements.Title ) && !String.IsNullOrEmpty( Axis.Title ) )
            {
                double renderSize;
                // PlotAxisID is treated as flags here. Either Y bit selects the vertical extent as
                // the space available to the title.
                if((Axis.Id&PlotAxisID.Y)>0 || (Axis.Id&PlotAxisID.Y2)>0)
                {
                    renderSize = axisArea.Height;
                }
                else
                {
                    renderSize = axisArea.Width;
                }

                // Do some scaling to account for too much text...
                PlotSupport.MakeLabelVisual( Axis.Title, Axis.TitleFontFamily, Axis.TitleFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Title ), null, _axisTitleVisual, renderSize, 1, Axis.TitleFontStyle, Axis.TitleFontWeight, Axis.TitleTextDecorations );

                Rect actualSize = _axisTitleVisual.ContentBounds;

                switch(Axis.Id)
                {
                    case PlotAxisID.X:
                        PlotSelection.SetElementType( _axisTitleVisual, PlotSelectedElementType.XAxisTitle );
                        _axisTitleVisual.RenderArea = new Rect( axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2.0,
                                                      axisArea.Bottom - _axisTitleVisual.ContentBounds.Height -4 * Axis.AxisFontScaling, actualSize.Width, actualSize.Height );
                        break;
                    case PlotAxisID.X2:
                        PlotSelection.SetElementType( _axisTitleVisual, PlotSelectedElementType.XAxisTitle );
                        _axisTitleVisual.RenderArea = new Rect( axisArea.Left + (axisArea.Width - _axisTitleVisual.ContentBounds.Width) / 2.0,
                                                      axisArea.Top + 4 *Axis.AxisFontScaling, actualSize.Width, actualSize.Height );
                        break;

                    case PlotAxisID.Y:
                        PlotSelection.SetElementType( _axisTitleVisual, PlotSelectedElementType.YAxisTitle );
                        _axisTitleVisual.RenderTransform = new RotateTransform { Angle = -90 };
                        // The title is rotated by -90 around its top-left corner. Its top is
                        // therefore placed below the centre by half the title's unrotated width,
                        // which centres the rotated text on the axis.
                        _axisTitleVisual.RenderArea = new Rect( axisArea.Left + 4 * Axis.AxisFontScaling,
                                                      axisArea.Top + (axisArea.Height + _axisTitleVisual.ContentBounds.Width) / 2.0, actualSize.Width, actualSize.Height );
                        break;

                    case PlotAxisID.Y2:
                        PlotSelection.SetElementType( _axisTitleVisual, PlotSelectedElementType.YAxisTitle );
                        _axisTitleVisual.RenderTransform = new RotateTransform { Angle = 90 };
                        // The Y2 title is rotated +90 instead, so it reads top to bottom and is
                        // anchored at the right edge, half its width above the centre.
                        _axisTitleVisual.RenderArea = new Rect( axisArea.Right -4*Axis.AxisFontScaling,
                                                      axisArea.Top + (axisArea.Height - _axisTitleVisual.ContentBounds.Width) / 2.0, actualSize.Width, actualSize.Height );
                        break;
                    case PlotAxisID.XMask:
                        break;
                }

                // The title canvas is reused between draws. It is re-added only if the
                // Children.Clear above removed it, so it is never added twice.
                if(!_visual.Children.Contains( _axisTitleVisual ))
                {
                    _visual.AddCanvas( _axisTitleVisual );
                }
            }
        }

        public System.Windows.Media.Media3D.Visual3D Draw3D( R3DCuboid volume, bool refreshAll )
        {
            // The labels visual is created once and reused. The main visual is also reused, and
            // when it already exists and refreshAll is false it is returned without redrawing.
            if(_labels3D == null)
            {
                _labels3D = new ModelVisual3D();
            }

            if(_visual3D == null)
            {
                _visual3D = new ModelVisual3D();
            }
            else
            {
                if(refreshAll == false)
                {
                    return _visual3D;
                }
            }

            PlotSupport.Clear3DVisual( _visual3D );
            PlotSupport.Clear3DVisual( _labels3D );

            Draw3DAxis( Axis, volume, _visual3D, _labels3D );

            // Labels go into the layout's label visuals when the renderer supports them
            I3DGraphRender coreRend3 = Axis.Graph.GraphLayout.Renderer as I3DGraphRender;
            if(coreRend3!=null)
            {
                // The Contains check keeps repeated draws from adding the same labels visual to
                // the shared collection more than once.
                if(!coreRend3.LabelVisuals.Children.Contains( _labels3D ))
                {
                    coreRend3.LabelVisuals.Children.Add( _labels3D );
                }
            }
            else
            {
                // This path adds the labels visual again on every full redraw. Clear3DVisual has
                // just run on the parent.
                _visual3D.Children.Add( _labels3D );
            }

            return _visual3D;
        }

        protected virtual void Draw3DAxis( IGraphAxis axis, R3DCuboid volume, ModelVisual3D parentVisual, ModelVisual3D labelsVisual )
        {
            WireLines axisLines = new WireLines { Lines = new Point3DCollection() };
            WireLines minorTicks = new WireLines { Lines = new Point3DCollection() };
            WireLines majorTicks = new WireLines { Lines = new Point3DCollection() };
            // The five wire sets are added to the parent in this order (edge, minor ticks, minor
            // grids, major grids, major ticks), so the major ticks are the last children added.
            WireLines minorGrids = new WireLines { Lines = new Point3DCollection() };
            WireLines majorGrids = new WireLines { Lines = new Point3DCollection() };

            parentVisual.Children.Add( axisLines );
            parentVisual.Children.Add( minorTicks );
            parentVisual.Children.Add( minorGrids );
            parentVisual.Children.Add( majorGrids );
            parentVisual.Children.Add( majorTicks );

            // Store axis line
            axisLines.Color = axis.GetVisualElementColour( PlotAxisVisualElements.Edge );
            axisLines.Thickness = 1;
            double axisLength=0.0;
            int xAxisMask, yAxisMask, zAxisMask;

            switch(axis.Id)
            {
            case PlotAxisID.X:
                xAxisMask = 1;
                yAxisMask = 0;
                zAxisMask = 0;
                axisLength = volume.Width;
                break;

            case PlotAxisID.Y:
                yAxisMask = 1;
                xAxisMask = 0;
                zAxisMask = 0;
                axisLength = volume.Height;
                break;

            case PlotAxisID.Z:
                // The Z axis runs into the screen along negative Z, so its mask is -1 and every Z
                // offset below is negated to match.
                zAxisMask = -1;
                yAxisMask = 0;
                xAxisMask = 0;
                axisLength = volume.Depth;
                break;
            default:
                throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }


            if(axis.GetVisualElementVisibility( PlotAxisVisualElements.Edge ))
            {
                // The axis line runs from the volume origin along the single masked direction. For
                // the X axis it runs from (X, Y, -Z) to (X + Width, Y, -Z).
                axisLines.Lines.Add( new Point3D( volume.X, volume.Y, -volume.Z ) );
                axisLines.Lines.Add( new Point3D( volume.X + (xAxisMask * volume.Width), volume.Y + (yAxisMask * volume.Height), -volume.Z + (zAxisMask * volume.Depth) ) );
            }

            double labelOffset = 4 * axis.AxisFontScaling;

            bool valid;
            double minExtent = AxisLinearMapValue( axis, State.MinVisible, out valid );
            double maxExtent = AxisLinearMapValue( axis, State.MaxVisible, out valid );
            // This is world units per linear unit. A visible linear range of 0 to 10 on a volume
            // 200 wide gives 20 per unit. A zero-width range gives infinity here, and the NaN and
            // infinity check below then skips the ticks.
            double pixelsPerStep = axisLength / (maxExtent - minExtent);


            minorTicks.Color = axis.GetVisualElementColour( PlotAxisVisualElements.MinorTicks );
            majorTicks.Color = axis.GetVisualElementColour( PlotAxisVisualElements.MajorTicks );
            minorGrids.Color = axis.GetVisualElementColour( PlotAxisVisualElements.MinorGridLines );
            majorGrids.Color = axis.GetVisualElementColour( PlotAxisVisualElements.MajorGridLines );

            // Set the minimum space for drawing the ticks
            if(axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorTicks ))
            {
                labelOffset += PlotSupport.MajorTickLength * axis.AxisFontScaling;
            }
            else
            {
                labelOffset += PlotSupport.MinorTickLength * axis.AxisFontScaling;
            }

            // The 3D label bounds start at a far Y value rather than at NaN. They are used only to
            // track the largest label size, and no overlap test is applied in 3D.
            Rect lastLabelBounds = new Rect( 0.0, double.MaxValue, 0, 0 );
            Size largestLabel = new Size();
            // Draw the ticks for the axis first - then the major and minor gridlines
            lock(AnnotationsLock)
            {
                foreach(RAxisAnnotation lab in Annotations)
                {
                    // Unlike the 2D path, annotations are filtered on their linear position before
                    // they are scaled, so ticks outside the visible range never reach the wire
                    // sets.
                    if(lab.LinearPos >= minExtent && lab.LinearPos <= maxExtent)
                    {
                        double pos = (lab.LinearPos - minExtent) * pixelsPerStep;

                        if(!double.IsNaN( pos ) && !double.IsInfinity( pos ))
                        { // Ignore ticks outside the range of interest

                            if(lab.TickType == TickType.Minor)
                            { // Minor tick marks
                                Draw3DMinorTick( axis, volume, minorTicks, pos );
                                if(axis.GetVisualElementVisibility( PlotAxisVisualElements.MinorGridLines ))
                                {
                                    Draw3DGrid( axis, volume, minorGrids, lab.dataValue );
                                }
                            }
                            else
                            {
                                // Major tick marks
                                Draw3DMajorTick( axis, volume, majorTicks, pos );

                                if(axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorGridLines ))
                                {
                                    Draw3DGrid( axis, volume, majorGrids, lab.dataValue );
                                }

                                if(axis.GetVisualElementVisibility( PlotAxisVisualElements.Labels ))
                                {
                                    lastLabelBounds = Draw3DLabel( axis, lab, volume, labelsVisual, pos, labelOffset, lastLabelBounds );
                                }
                            }

                            // This runs after every in-range tick, not only after labelled ones,
                            // so the size keeps the largest label bounds seen so far. The title
                            // offset depends on that size.
                            largestLabel.Width = Math.Max( lastLabelBounds.Width, largestLabel.Width );
                            largestLabel.Height = Math.Max( lastLabelBounds.Height, largestLabel.Height );
                        }
                    }
                }
            }

            if(Axis.GetVisualElementVisibility( PlotAxisVisualElements.Title ) &&
               !String.IsNullOrEmpty( Axis.Title ))
            {
                // The title offset restarts from 8 scaled units plus the tick length, and the
                // largest label extent across the axis is then added. This keeps the title outside
                // the labels.
                labelOffset = 8 * Axis.AxisFontScaling;
                if(Axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorTicks ))
                {
                    labelOffset += PlotSupport.MajorTickLength * Axis.AxisFontScaling;
                }
                else
                {
                    labelOffset += PlotSupport.MinorTickLength * Axis.AxisFontScaling;
                }

                AxisAngleRotation3D pitchRotate = null;

                var coreGraph3 = axis.Graph.GraphLayout as IGraphLayout3D;
                if(coreGraph3 != null)
                {
                    pitchRotate = coreGraph3.NormalRotation;
                }

                switch(Axis.Id)
                {
                    case PlotAxisID.X:
                        labelOffset += largestLabel.Height;
                        labelsVisual.Children.Add( PlotSupport.Make3DLabel( Axis.Title, Axis.TitleFontFamily, Axis.TitleFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Title ), double.PositiveInfinity, 1, new Point3D( volume.X + (volume.Width / 2), volume.Y - labelOffset, -volume.Z ),
                            HorizontalAlignment.Center, VerticalAlignment.Top, Axis.Id, false, pitchRotate, out lastLabelBounds, Axis.TitleFontStyle, Axis.TitleFontWeight, Axis.TitleTextDecorations ) );
                        break;

                    case PlotAxisID.Y:
                        labelOffset += largestLabel.Width;
                        labelsVisual.Children.Add( PlotSupport.Make3DLabel( Axis.Title, Axis.TitleFontFamily, Axis.TitleFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Title ), double.PositiveInfinity, 1, new Point3D( volume.X - labelOffset, volume.Y + (volume.Height / 2), -volume.Z ),
                            HorizontalAlignment.Center, VerticalAlignment.Bottom, Axis.Id, false, pitchRotate, out lastLabelBounds, Axis.TitleFontStyle, Axis.TitleFontWeight, Axis.TitleTextDecorations ) );

                        break;

                    case PlotAxisID.Z:
                        labelOffset += largestLabel.Height;
                        // The Z title is laid out with the X orientation, so it reads horizontally
                        // like the Z tick labels.
                        labelsVisual.Children.Add( PlotSupport.Make3DLabel( Axis.Title, Axis.TitleFontFamily, Axis.TitleFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Title ), double.PositiveInfinity, 1, new Point3D( volume.X, volume.Y - labelOffset, -volume.Z - (volume.Depth / 2.0) ),
                            HorizontalAlignment.Center, VerticalAlignment.Top, PlotAxisID.X, false, pitchRotate, out lastLabelBounds, Axis.TitleFontStyle, Axis.TitleFontWeight, Axis.TitleTextDecorations ) );
                        break;
                }
            }
        }


        protected void Draw3DMajorTick( IGraphAxis axis, R3DCuboid volume, WireLines ticks, double pos )
        {
            if(axis.GetVisualElementVisibility( PlotAxisVisualElements.MajorTicks ))
            {
                Draw3DTick( axis, volume, ticks, pos, PlotSupport.MajorTickLength * axis.AxisFontScaling );
            }
        }


        protected void Draw3DMinorTick( IGraphAxis axis, R3DCuboid volume, WireLines ticks, double pos )
        {
            if(axis.GetVisualElementVisibility( PlotAxisVisualElements.MinorTicks ))
            {
                Draw3DTick( axis, volume, ticks, pos, PlotSupport.MinorTickLength * axis.AxisFontScaling );
            }
        }


        protected virtual void Draw3DTick( IGraphAxis axis, R3DCuboid volume, WireLines wires, double pos, double tickLength )
        {
            int xAxisMask, yAxisMask, zAxisMask;

            switch(axis.Id)
            {
                case PlotAxisID.X:
                    xAxisMask = 1;
                    yAxisMask = 0;
                    zAxisMask = 0;
                    break;
                case PlotAxisID.Y:
                    yAxisMask = 1;
                    xAxisMask = 0;
                    zAxisMask = 0;
                    break;
                case PlotAxisID.Z:
                    zAxisMask = -1;
                    yAxisMask = 0;
                    xAxisMask = 0;
                    break;
                default:
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            wires.Lines.Add( new Point3D((xAxisMask * pos) + volume.X, (yAxisMask * pos) + volume.Y, (zAxisMask * pos) - volume.Z ));
            // The tick runs perpendicular to its axis in the X and Y plane. X and Z ticks drop by
            // tickLength in Y, because xAxisMask - zAxisMask is 1 for both. Y ticks move left by
            // tickLength in X.
            wires.Lines.Add( new Point3D((xAxisMask * pos) - (yAxisMask * tickLength) + volume.X, (yAxisMask * pos) - ((xAxisMask + -zAxisMask) * tickLength) + volume.Y, (zAxisMask * pos) - volume.Z ));

        }

        protected virtual void Draw3DGrid( IGraphAxis axis, R3DCuboid volume, WireLines wires, object value )
        {
            IGraphAxis linkedAxis = axis.LinkedAxis;

            // Any zero-size larger looping will not run
            double minVis = 0;
            double maxVis = 1;

            double axisActualSize;

            int ax, ay, az;
            int xAxisMask,   yAxisMask,    zAxisMask;

            switch(axis.Id)
            {
                case PlotAxisID.X:
                    axisActualSize = volume.Width;

                    xAxisMask = 1;
                    yAxisMask = 0;
                    zAxisMask = 0;
                    break;

                case PlotAxisID.Y:
                    axisActualSize = volume.Height;

                    xAxisMask = 0;
                    yAxisMask = 1;
                    zAxisMask = 0;
                    break;

                case PlotAxisID.Z:
                    axisActualSize = volume.Depth;

                    xAxisMask = 0;
                    yAxisMask = 0;
                    zAxisMask = -1;
                    break;
                default:
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            // There are two passes per tick. Each pass draws the grid in one of the two planes
            // that contain this axis, paired with one of the other two axes.
            for(int i=0; i < 2; i++ )
            {
                double plotSize = 0.0;
                double offset = 0.0;
                switch(axis.Id)
                {
                    case PlotAxisID.X:
                        if(i == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.Z );
                            plotSize = volume.Depth;
                            ax = 0;
                            ay = 0;
                            az = -1;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.Y );
                            plotSize = volume.Height;

                            ax = 0;
                            ay = 1;
                            az = 0;

                            // The second plane for X and Y sits at the back of the volume, one
                            // depth further along negative Z. The Z axis planes keep an offset of
                            // zero.
                            offset = -volume.Depth;
                        }

                        break;

                    case PlotAxisID.Y:
                        if(i == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.Z );
                            plotSize = volume.Depth;
                            ax = 0;
                            ay = 0;
                            az = -1;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.X );
                            plotSize = volume.Width;

                            ax = 1;
                            ay = 0;
                            az = 0;

                            offset = -volume.Depth;
                        }

                        break;

                    case PlotAxisID.Z:
                        if(i == 0)
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.X );
                            plotSize = volume.Width;
                            ax = 1;
                            ay = 0;
                            az = 0;
                        }
                        else
                        {
                            linkedAxis = axis.Graph.Axes.GetAxis( PlotAxisID.Y );
                            plotSize = volume.Height;

                            ax = 0;
                            ay = 1;
                            az = 0;
                        }

                        break;

                    default:
                        throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
                }

                // Here the linked range is the linked axis's raw visible range, not its linearly
                // mapped range as in the 2D grid. The loop below compares it against linearly
                // mapped positions.
                minVis = linkedAxis.VisibleRange.Minimum.Value;
                maxVis = linkedAxis.VisibleRange.Maximum.Value;

                bool valid = true;

                double pixelsPerStep;

                if(State.GridLineSteps!=0)
                {
                    pixelsPerStep = (maxVis - minVis) / State.GridLineSteps;
                }
                else
                {
                    pixelsPerStep = maxVis - minVis;
                }

                double minView = AxisLinearMapValue( axis, State.MinVisible, out valid );
                double maxView = AxisLinearMapValue( axis, State.MaxVisible, out valid );

                double axisPixelsPerStep = axisActualSize / (maxView - minView);
                double plotPixelsPerStep = plotSize / (maxVis - minVis);

                // Gridlines - draw regardless
                object nextVisValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, minVis, out valid );

                object nextValue = value;

                if(axis.GridCallback!=null)
                {
                    axis.GridCallback.AxisGridCallback( axis, value, nextVisValue, ref nextValue, ref nextVisValue, ref nextVisValue, ref valid );
                }

                // We now know the next value in the position we are interested in but possibly not in the axis order
                double pos = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, nextVisValue, out valid );    // In linearly mapped coords

                // The zero-step guard stops an endless loop when the linked visible range is
                // empty.
                for( ; pos < maxVis && pixelsPerStep != 0.0; pos += pixelsPerStep )
                {
                    object lastPositionValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, pos, out valid );    //  In [min max] normalised units
                    object nextPositionValue = linkedAxis.AxisAnnotator.AxisLinearUnmapValue( linkedAxis, pos + pixelsPerStep, out valid );

                    object followingValue = nextValue;
                    valid = true;

                    // Callback for gridline drawing - if there is one
                    if(axis.GridCallback!=null)
                    {
                        axis.GridCallback.AxisGridCallback( axis, value, nextPositionValue, ref followingValue, ref lastPositionValue, ref nextPositionValue, ref valid );
                    }

                    if(valid==true)
                    {
                        Point3D first = new Point3D();
                        Point3D second = new Point3D();

                        double position = AxisLinearMapValue( axis, nextValue, out valid ); // value/first of the required pair
                        if(valid==true)
                        {
                            position = (position - minView) * axisPixelsPerStep;

                            double pos1 = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, lastPositionValue, out valid ); // linked value/2nd of the required pair
                            pos1 = (pos1 - minVis) * plotPixelsPerStep;

                            double position2 = AxisLinearMapValue( axis, followingValue, out valid );
                            if(valid==true)
                            {
                                position2 = (position2 - minView) * axisPixelsPerStep;

                                double pos2 = linkedAxis.AxisAnnotator.AxisLinearMapValue( linkedAxis, nextPositionValue, out valid ); // linked value/2nd of the required pair

                                if(valid==true)
                                {
                                    pos2 = (pos2 - minVis) * plotPixelsPerStep;

                                    first.X = volume.X + position * xAxisMask + pos1 * ax;
                                    first.Y = volume.Y + position * yAxisMask + pos1 * ay;
                                    first.Z = -volume.Z + offset + position * zAxisMask + pos1 * az;
                                    second.X = volume.X + position2 * xAxisMask + pos2 * ax;
                                    second.Y = volume.Y + position2 * yAxisMask + pos2 * ay;
                                    second.Z = -volume.Z + offset + position2 * zAxisMask + pos2 * az;

                                    // This skips a line that would lie on the axis edge when that
                                    // edge is already drawn, so the pen is not doubled up. The
                                    // test compares the scaled position with the unscaled minView.
                                    if(position != position2 || position != minView || !linkedAxis.GetVisualElementVisibility(PlotAxisVisualElements.Edge))
                                    {
                                        wires.Lines.Add( first );
                                        wires.Lines.Add( second );
                                    }
                                }
                            }
                        }
                    }

                    nextValue = followingValue;
                }   // Gridlines draw loop
            }
        }

        protected Rect Draw3DLabel( IGraphAxis axis, RAxisAnnotation annotation, R3DCuboid volume, ModelVisual3D v3D, double pos, double labelOffset, Rect lastLabelBounds )
        {
            Point3D label = new Point3D();

            AxisAngleRotation3D pitchRotate = null;

            var coreGraph3 = axis.Graph.GraphLayout as IGraphLayout3D;
            if(coreGraph3 != null)
            {
                pitchRotate = coreGraph3.NormalRotation;
            }

            switch(axis.Id)
            {
                case PlotAxisID.X:
                    label.X = volume.X + pos;
                    label.Y = volume.Y - labelOffset;
                    label.Z = -volume.Z;
                    v3D.Children.Add( PlotSupport.Make3DLabel( annotation.Label, Axis.LabelFontFamily, Axis.LabelFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Labels ), double.PositiveInfinity, 1, label,
                        HorizontalAlignment.Center, VerticalAlignment.Top, Axis.Id, false, pitchRotate, out lastLabelBounds, Axis.LabelFontStyle, Axis.LabelFontWeight, Axis.LabelTextDecorations));
                    break;

                case PlotAxisID.Y:
                    label.X = volume.X - labelOffset;
                    label.Y = volume.Y + pos;
                    label.Z = -volume.Z;
                    // Y labels are right-aligned and vertically centred so they sit to the left of
                    // the tick. They use the X orientation so the text stays horizontal.
                    v3D.Children.Add( PlotSupport.Make3DLabel( annotation.Label, Axis.LabelFontFamily, Axis.LabelFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Labels ), double.PositiveInfinity, 1, label,
                        HorizontalAlignment.Right, VerticalAlignment.Center, PlotAxisID.X, false, pitchRotate, out lastLabelBounds, Axis.LabelFontStyle, Axis.LabelFontWeight, Axis.LabelTextDecorations));
                    break;

                case PlotAxisID.Z:
                    label.X = volume.X;
                    label.Y = volume.Y - labelOffset;
                    label.Z = -volume.Z - pos;
                    v3D.Children.Add( PlotSupport.Make3DLabel( annotation.Label, Axis.LabelFontFamily, Axis.LabelFontSize, Axis.GetVisualElementColour( PlotAxisVisualElements.Labels ), double.PositiveInfinity, 1, label,
                        HorizontalAlignment.Center, VerticalAlignment.Top, PlotAxisID.X, false, pitchRotate, out lastLabelBounds, Axis.LabelFontStyle, Axis.LabelFontWeight, Axis.LabelTextDecorations));
                    break;
                default:
                    throw new InvalidOperationException("3D graphs only support X, Y & Z axes");
            }

            return lastLabelBounds;
        }


        #endregion
    }
}
