using System;
using System.Globalization;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Implements a normal probability axis annotator for display of annotations along an axis.
    /// </summary>
    /// <remarks>
    /// This axis annotator only supports numeric axis values, and requires that these values are intended
    /// for probabilitic presentation. That is, the displayed values are probabilities that variables can
    /// be interpreted according to the normal distribution function, from minus to plus infinity.
    /// <br/>
    /// 
    /// The axis minimum and maximum extent values
    /// are not user settable, since the annotator is at these limits truncated to the slightly smaller
    /// values of 0.00001 and 0.99999 for consistency with the axis area (and to prevent
    /// a floating overflow). The annotator internally generates the label characters, and should never
    /// need to be called back to change these.
    /// <br/>
    /// 
    /// The axis annotator uses a list of tick positions at probability values with several secondary
    /// positions in between. The tick positions are organised into levels, based on the current visible
    /// view range, and the list is truncated to a suitable set of tick positions. The axis annotator is
    /// not very flexible at dealing with big variations in scaling of small differences, although it is
    /// expected that extension of this could make it more versatile, especially if additional ticks
    /// are required for small viewing ranges.
    /// <br/>
    /// 
    /// It is not expected that the user need concern themselves with the precise implementation of this
    /// annotator, which for a given set of axis dimensions renders a fixed set of probability characters.
    /// </remarks>
    public class ProbabilityAxisAnnotator : GraphAxisAnnotator
    {

        // Defines the instance delimiting the probability graphics specification for the displayed axis
        internal struct ProbPointRec
        {
            /// <summary>
            /// A probability in (0, 1). The table lists values in pairs that are symmetric about
            /// 0.5.
            /// </summary>
            internal double Value;
            /// <summary>
            /// A higher level means a more important label. A point gets a labelled major tick when
            /// its Level is at least the current _category.
            /// </summary>
            internal int Level;

            internal ProbPointRec(double value, int level)
            {
                Value = value;
                Level = level;
            }
        }

        /// <summary>
        /// A label density threshold from 0 to 3, set by Initialise. Denser views raise it, so only
        /// the higher-level points keep labels.
        /// </summary>
        private int _category;

        // See ProbPointRec struct above
        private ProbPointRec[] ProbPoint = new ProbPointRec[]
        {
            new ProbPointRec(0.0001, 4),
            new ProbPointRec(0.9999, 4),
            new ProbPointRec(0.0005, 2),
            new ProbPointRec(0.9995, 2),
            new ProbPointRec(0.001, 3),
            new ProbPointRec(0.999, 3),
            new ProbPointRec(0.002, 2),
            new ProbPointRec(0.998, 2),
            new ProbPointRec(0.005, 1),
            new ProbPointRec(0.995, 1),
            new ProbPointRec(0.01, 3),
            new ProbPointRec(0.99, 3),
            new ProbPointRec(0.02, 1),
            new ProbPointRec(0.98, 1),
            new ProbPointRec(0.05, 2),
            new ProbPointRec(0.95, 2),
            new ProbPointRec(0.1, 4),
            new ProbPointRec(0.9, 4),
            new ProbPointRec(0.2, 2),
            new ProbPointRec(0.8, 2),
            new ProbPointRec(0.3, 1),
            new ProbPointRec(0.7, 1),
            new ProbPointRec(0.4, 1),
            new ProbPointRec(0.6, 1),
            new ProbPointRec(0.5, 4)
        };

        // Implementation of axis linear mapping functions

        /// <summary>
        /// Linear functional mapping of the axis value to distance along the axis.
        /// </summary>
        /// <param name="axis">The axis requesting the value to be mapped</param>
        /// <param name="value">The value being mapped</param>
        /// <param name="valid">Returns true if the function returned a valid result, otherwise it is false</param>
        /// <returns>The value in linear distance terms</returns>
        /// <remarks>
        /// <para>
        /// This function is called when the axis is requested to map a value to the axis, usually
        /// resulting from a pointing device or text operation. It is also called from
        /// <see cref="BuildLabelList"/> and other internal rendering functions.
        /// </para>
        /// <para>
        /// The state object values are typically calculated in this axis linear image space, and are set
        /// according to the required result of <see cref="GraphAxis.MinView"/> and
        /// <see cref="GraphAxis.MaxView"/>. The state object extent values should also set in this
        /// image space. Since the currently implemented axis annotators do not inter-mix axis label
        /// positions with the markers for the end of an epoch, the portion of the data values
        /// needing to be mapped, is not explicitly mappable through the axis.
        /// </para>
        /// <para>
        /// The <see cref="AxisLinearMapValue"/> returns a linear representation of the value along
        /// the axis, and <see cref="AxisLinearUnmapValue"/> performs the inverse function.
        /// </para>
        /// </remarks>
        public override double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
        {

            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            else
            {

                double p1;
                double s1;
                double p = PlotSupport.ValueToDouble(axis, value, out valid);

                if (!valid)
                    return double.NaN;
                else if (p <= 0.0 || p >= 1.0)
                {
                    valid = false;
                    return double.NaN;
                }
                else
                {
                    // Fix up extreme conditions out of table range so as to prevent potential FPU exception, in case of unrestricted zooming
                    if (p < 0.00001)
                        p = 0.00001;
                    else if (p > 0.99999)
                        p = 0.99999;

                    // Rational approximation of the inverse normal distribution
                    if (p > 0.5)
                        s1 = 1.0 - p;
                    else
                        s1 = p;

                    if (s1 != 0)
                        p1 = Math.Sqrt(Math.Log(1.0 / (s1 * s1)));
                    else
                        p1 = 0.0;

                    // Define this transformed value as the inverse probability distribution value.
                    p1 -= (2.515517 + p1 * (0.802853 + p1 * 0.010328)) / (1.0 + p1 * (1.432788 + p1 * (0.189269 + p1 * 0.001308)));

                    if (p <= 0.5)
                        p = -p1;
                    else
                        p = p1;

                    return p;

                }

            }
        }

        /// <summary>
        /// Linear functional inverse mapping of a distance along the axis to a suitable value.
        /// </summary>
        /// <param name="axis">The axis requesting the value to be mapped</param>
        /// <param name="point">The requested linear position on the axis</param>
        /// <param name="valid">Returns true if the function returned a valid result, otherwise it is false</param>
        /// <returns>The value in linear distance terms</returns>
        /// <remarks>
        /// This function is called to map annotation positions back onto the axis value, either to label
        /// the axis or to determine the axis extent. See <see cref="AxisLinearMapValue"/> for a discussion
        /// of internal usage of these functions.
        /// </remarks>
        public override object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
        {

            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearUnmapCallback(axis, point, out valid);
            else
            {
                // Numerically invert probability inverse function, which has limited range of input parameter values
                double pv = 0.5;
                double pt;
                double s1;
                double s0;
                int j;

                s1 = 0.99999; // maximum limit allowed by function

                s0 = 0.00001; // minimum limit allowed by function

                // The inverse has no closed form, so it is found by bisection between the clamp
                // limits. Up to 41 halvings narrow the interval far below the 5e-5 tolerance.
                for (j = 0; j <= 40; j++)
                {
                    pv = (s1 + s0) / 2.0;
                    pt = AxisLinearMapValue(axis, pv, out valid);
                    if (Math.Abs(pt - point) < 5.0e-5) { break; }
                    // This relies on AxisLinearMapValue increasing with probability. A map
                    // callback with another direction would make the bisection wrong.
                    if (pt < point)
                        s0 = pv;
                    else
                        s1 = pv;
                }
                // Points beyond the clamped ends of about plus or minus 4.26 return the nearest
                // limit. Validity is decided only by this final conversion.
                return PlotSupport.DoubleToValue(axis, pv, out valid);

            }
        }

        /// <summary>
        /// Defines the annotator type string for this axis.
        /// </summary>
        /// <value>
        /// Defines this instance as being of <b>Probability</b> type.
        /// </value>
        /// <remarks>
        /// This property is used by <see cref="GraphAxisAnnotator.CreateAnnotator"/> to build an instance of
        /// the correct type. Users of the <see cref="Graph"/> component should not need to use this type
        /// directly.
        /// </remarks>
        public override string AnnotatorType
        {
            get { return "Probability"; }
        }

        /// <summary>
        /// The data types that are supported by this annotator.
        /// </summary>
        /// <value>Is always <see cref="PlotAxisDataType.Number"/> only</value>
        public override PlotAxisDataType SupportedDataTypes
        {
            get { return PlotAxisDataType.Number; }
        }

        /// <summary>
        /// The current data type in use by the owning axis.
        /// </summary>
        /// <value>Can be <see cref="PlotAxisDataType.Number"/> only.</value>
        /// <exception cref="InvalidOperationException">
        /// When an attempt is made to set an unsupported type. In which case, the <b>DataType</b> of the
        /// owning axis is not affected.
        /// </exception>
        /// <remarks>This value is initially defaulted to <see cref="PlotAxisDataType.Number"/>
        /// to initialize this axis annotator.
        /// </remarks>
        public override PlotAxisDataType DataType
        {

            get
            {
                return PlotAxisDataType.Number;
            }

            set
            {
                if ((value & SupportedDataTypes) != value)
                    throw new InvalidOperationException("Data type not supported by axis annotator");
            }
        }

        // Implementation of mutable members and inheritable functions

        /// <summary>
        /// Build an annotation list for the current state of the axis.
        /// </summary>
        /// <param name="axis">The owning axis client for this annotator</param>
        /// <remarks>
        /// This function supports both fixed tick arrays and standard linear annotation modes. The axis end points are
        /// set by the integer based state values <see cref="State.MinViewInt"/> and
        /// <see cref="State.MaxViewInt"/>. Each tick mark begins at an integer numeric position, with values
        /// of <see cref="State.MajorStepInt"/> for major ticks, and <see cref="State.MinorStepInt"/>
        /// for minor ticks.
        /// The annotation string is formed from the above numeric value at this position.
        /// Note that a major tick always gets an annotation, but minor ticks may not unless there are no major ticks.
        /// The offset to the left extent can further be applied in <see cref="AxisLinearMapValue"/>.
        /// <br/>
        /// 
        /// Since the lowest visible ticks may extend beyond the visible range of the annotator, tick marks
        /// can start at a position less than <see cref="State.MinVisible"/>, but may not attempt
        /// to add these extra labels to the list, otherwise unlimited ticks may result.
        /// <br/>
        /// 
        /// If for any reason the annotator needs to handle text labels separately from numerical ticks,
        /// then it can check the <see cref="PlotAxisDataType"/> for the owning axis, and use
        /// this to control the generation of data values.
        /// </remarks>
        public override void BuildLabelList(IGraphAxis axis)
        {

            Annotations.Clear();

            double pt;      //temporary
            bool valid;     //result of mapping
            string tickString;
            string formatString;
            object tickValue;
            RAxisAnnotation aNote;

            for (int i = 0; i < ProbPoint.Length; i++)
            {

                pt = ProbPoint[i].Value;
                // The table values are compared directly with the visible range, so this assumes
                // State holds probabilities rather than mapped positions.
                valid = pt >= State.MinVisible && pt <= State.MaxVisible;

                if (valid) // draw tick if in range
                {

                    tickValue = PlotSupport.DoubleToValue(axis, pt, out valid);

                    if (valid)
                    {

                        aNote = new RAxisAnnotation();

                        // define linear positions for drawing
                        aNote.LinearPos = AxisLinearMapValue(axis, tickValue, out valid);

                        if (valid)
                        {

                            aNote.dataValue = tickValue;

                            // build the label text for this tick
                            if (ProbPoint[i].Level >= _category)
                            {

                                aNote.TickType = TickType.Major;

                                if (string.IsNullOrEmpty(axis.DataLabelFormatString))
                                    formatString = "{0:g4}";
                                else
                                    formatString = "{0:" + axis.DataLabelFormatString + "}";

                                tickString = string.Format(CultureInfo.CurrentCulture, formatString, tickValue);

                            }
                            else
                            {
                                aNote.TickType = TickType.Minor;
                                tickString = string.Empty;
                            }

                            aNote.Label = tickString;

                            Annotations.Add(aNote);

                        }

                    }

                }

            }

            Annotations.Sort();

        }

        /// <summary>
        /// Recalculate the annotation record to fit the current axis view.
        /// </summary>
        /// <param name="axis">The owning axis client for this annotator</param>
        /// <param name="reinitialise">Indicates that is a forced recalculation has been requested</param>
        /// <remarks>
        /// This routine will not run unless the <see cref="GraphAxisAnnotator.Initialised"/> state is <b>false</b>
        /// or the <i>reinitialise</i> parameter is set <b>true</b>. Otherwise it returns immediately.<br/>
        /// 
        /// The call establishes suitable dimensions for the annotation list which is suitable for the requested
        /// view, applying the number of ticks the requested view demands, rounding off excess significant
        /// figures. The extents of the view can be set from the axis state, depending on whether or not the
        /// user set these initially.<br/>
        /// 
        /// The axis has set <see cref="GraphAxisAnnotator.State">state</see> values for such things
        /// as the visible extent (<see cref="GraphAxisState.MinVisible"/> and
        /// <see cref="GraphAxisState.MaxVisible"/>) and current view (<see cref="GraphAxisState.MinView"/> and
        /// <see cref="GraphAxisState.MaxView"/>), etc
        /// which should be of meaning to any axis annotator implementation.<br/>
        /// 
        /// The calculation is performed at the first time more detailed information about the annotator states
        /// is needed (such as when a sizing calculation is performed). It is possible to force an initialisation
        /// through use of the <i>reinitialise</i> parameter.<br/>
        /// 
        /// The axis annotator may need to use its own working copy of the axis state if the view or extent
        /// limits would otherwise have been set incorrectly.<br/>
        /// 
        /// If a completely irregular set of annotations is required, as opposed to the regular case where numeric ticks are
        /// dealt with (time or other), then the axis state (See <see cref="GraphAxisState"/>) must be
        /// altered in order to set suitable MajorStep and MinorStep values and minimum and maximum values.<br/>
        /// 
        /// If for any reason the annotator needs to handle numerical and text labels separately, then it can
        /// check the <see cref="PlotAxisDataType"/> for the owning axis, and use this to control the
        /// generation of data values.<br/>
        /// 
        /// Once set, the actual list of annotations is generated by <see cref="BuildLabelList"/>, and cleared with
        /// <see cref="Annotations.Clear()"/>.
        /// </remarks>
        public override void Initialise(IGraphAxis axis, bool reinitialise)
        {

            if (!Initialised || reinitialise)
            {

                // Initialise the required annotation list for the requested view (or rather calculate suitable
                // numerical bounds and start values and a tick count).
                base.Initialise(axis, reinitialise);

                // The visible range is reset to the view, so BuildLabelList filters ticks by the
                // current view.
                State.MinVisible = State.MinView;
                State.MaxVisible = State.MaxView;

                // Search for view category
                Array.Sort(ProbPoint, (a, b) => a.Value.CompareTo(b.Value));
                int j = 0;
                int k = ProbPoint.Length - 1;

                // This finds j, the table index just before the first entry above MinVisible. It
                // assumes ascending order, which the sort above provides.
                for (int i = 1; i < ProbPoint.Length; i++)
                    if (State.MinVisible < ProbPoint[i].Value)
                    {
                        j = i - 1;
                        break;
                    }

                for (int i = (ProbPoint.Length - 1); i >= 0; i--)
                {
                    // k is one past the last index, scanning from the end, whose value is below
                    // MaxVisible. The span k - j measures how many table entries the view covers.
                    if (State.MaxVisible > ProbPoint[i].Value)
                    {
                        k = i + 1;
                        break;
                    }
                }

                //classify the annotation spacing by density of ticks
                if ((k - j) >= 20)
                    _category = 3;
                else if ((k - j) >= 13)
                    _category = 2;
                else if ((k - j) >= 8)
                    _category = 1;
                else
                    _category = 0;

                // The chain above never yields more than 3, so this clamp is only a guard.
                if (_category > 3)
                    _category = 3;

                BuildLabelList(axis);

                Initialised = true;

            }

        }

    }

}
