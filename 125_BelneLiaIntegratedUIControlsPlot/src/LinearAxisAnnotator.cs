using System;
using System.Globalization;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    #region RAxisAnnotation

    /// <summary>
    /// Defines a linear axis annotation, with an indication of axis linear position, annotation label, and
    /// major/minor import.
    /// </summary>
    /// <remarks>
    /// Most axis annotations are either default labels determined by the axis annotator, or added by the
    /// axis label callback. These labels are currently limited to one line.<br/>
    /// 
    /// The numeric positions of the two axis ends, as defined in the <see cref="State"/> object are
    /// expected to be related to the linear annotation values, as returned by the uni-directional
    /// mapping of data values to <see cref="AxisLinearMapValue"/>. If
    /// the linear extents of the axis are reversed, then the axis view will also be flipped.
    /// </remarks>
    public struct RAxisAnnotation : IComparable
    {
        /// <summary>
        /// Data value associated with the linear position and annotation label for this instance.
        /// </summary>
        public object dataValue;

        /// <summary>
        /// Axis linear position for this annotation instance.
        /// </summary>
        /// <remarks>
        /// This is generated from the underlying data point, and the axis annotator. The result of
        /// <see cref="AxisLinearMapValue"/>.
        /// </remarks>
        public double LinearPos;

        /// <summary>
        /// Annotation text for this axis linear position, which may be empty.
        /// </summary>
        /// <remarks>
        /// If not empty, then this is rendered as a multi-line string.
        /// </remarks>
        public string Label;

        /// <summary>
        /// The level of minor/major tick associated with this annotation.
        /// </summary>
        /// <remarks>
        /// This does not determine whether or not the label string is rendered, so that both regular
        /// and irregular hierarchies of labels can be supported, althought the graph components themselves
        /// only use two levels of annotation tick.
        /// </remarks>
        public TickType TickType;

        /// <summary>
        /// Sort annotation instances by linear position, which allows the default generator to iterate in forward
        /// order, from minimum to maximum axis position, without filtering for display elements that are not
        /// visible.
        /// </summary>
        /// <param name="obj">Instance type must match this define record</param>
        /// <returns>Sorts from minimum to maximum by linear position</returns>
        public int CompareTo(object obj)
        {
            // Any object that is not an RAxisAnnotation sorts before this one, so a mixed list
            // still sorts without throwing, though the order is not symmetric.
            if (obj is RAxisAnnotation)
            {
                RAxisAnnotation other = (RAxisAnnotation)obj;
                // Exact comparison on LinearPos. Two ticks that map to the same position compare
                // equal, and List.Sort keeps no particular order between them.
                if (other.LinearPos > this.LinearPos)
                    return -1;
                else if (other.LinearPos < this.LinearPos)
                    return 1;
                else
                    return 0;
            }
            else
                return -1;
        }

    }

    #endregion RAxisAnnotation

    /// <summary>
    /// Implements a linear axis annotator for display of annotations along an axis.
    /// </summary>
    /// <remarks>
    /// This axis annotator implements a linear interpretation of the axis values. By default the annotator
    /// uses <see cref="PlotAxisDataType.Number"/>, <see cref="PlotAxisDataType.DateTime"/>,
    /// <see cref="PlotAxisDataType.ElapsedTime"/> and <see cref="PlotAxisDataType.TextLabel"/> internally, mapping
    /// values in these formats onto the axis automatically.
    /// <br/>
    /// 
    /// For a horizontal axis the <see cref="AxisLinearMapValue"/> function defines the direction
    /// and scaling of the x-axis, which enables the annotator to support any of the data types. For a vertical axis, the
    /// <see cref="AxisLinearMapValue"/> function returns the y-axis view upside down, since the
    /// view moves down from top to bottom in the display rather than up from bottom to top.
    /// <br/>
    /// 
    /// If the axis specifies an implementation of the <see cref="AxisMapCallback"/>, then it will usually
    /// override the functionality of this axis annotator.
    /// <br/>
    /// 
    /// When an axis specifies <see cref="PlotAxisDataType.TextLabel"/>, then the values are mapped onto
    /// the axis at equal intervals, and a callback may substitute a text value with a different string.
    /// <br/>
    /// 
    /// When the axis specifies numeric or time data types, then string values are ignored, although
    /// an invalid state mode flag will be returned. The linear axis annotator supports two modes; a standard
    /// linear mode, where <see cref="AxisLinearMapValue"/> returns a linear relationship between
    /// data points and positions on the axis, or an exponential mode. The exponential mode maps large
    /// value ranges by a representation of (value - MinValue) * Scale, in projective space.
    /// </remarks>
    public class LinearAxisAnnotator : GraphAxisAnnotator
    {
        /// <summary>
        /// Never set in the constructor, so this holds the enum's default value until DataType is
        /// assigned.
        /// </summary>
        private PlotAxisDataType _dataType;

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
        /// This function is called whenever the axis is asked to map a value to the axis, usually
        /// resulting from a pointing device or text operation. It is also called from
        /// <see cref="BuildLabelList"/> and other internal rendering functions.
        /// </para>
        /// <para>
        /// The state object values are typically calculated in this axis linear image space, and are set
        /// according to the required result of <see cref="GraphAxis.MinView"/> and
        /// <see cref="GraphAxis.MaxView"/>. The state object extent values re also set in this
        /// image space. Since the currently implemented axis annotators do not inter-mix axis label
        /// positions with the markers for the end of an epoch, these are a portion of the data values
        /// needing to be mapped, but not explicitly mappable through the axis.
        /// </para>
        /// <para>
        /// The <see cref="AxisLinearMapValue"/> returns a linear representation of the value along
        /// the axis, and <see cref="AxisLinearUnmapValue"/> performs the inverse function.
        /// </para>
        /// </remarks>
        public override double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
        {

            // A map callback on the axis replaces the built-in conversion entirely, including how
            // valid is set.
            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            else
                return PlotSupport.ValueToDouble(axis, value, out valid);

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

            // This must stay the inverse of AxisLinearMapValue, because BuildLabelList unmaps a
            // tick position and then maps the value back again.
            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearUnmapCallback(axis, point, out valid);
            else
                return PlotSupport.DoubleToValue(axis, point, out valid);

        }

        /// <summary>
        /// Defines the annotator type string for this axis.
        /// </summary>
        /// <value>
        /// Defines this instance as being of <b>Linear</b> type.
        /// </value>
        /// <remarks>
        /// This property is used by <see cref="GraphAxisAnnotator.CreateAnnotator"/> to build an instance of
        /// the correct type. Users of the <see cref="Graph"/> component should not need to use this type
        /// directly.
        /// </remarks>
        public override string AnnotatorType
        {
            get { return "Linear"; }
        }

        /// <summary>
        /// The data types that are supported by this annotator.
        /// </summary>
        /// <value>Can be any of the supported types</value>
        /// <remarks>
        /// The supported types are <see cref="PlotAxisDataType.Number"/>,
        /// <see cref="PlotAxisDataType.DateTime"/>, <see cref="PlotAxisDataType.ElapsedTime"/>, and
        /// <see cref="PlotAxisDataType.TextLabel"/> for this axis.
        /// </remarks>
        public override PlotAxisDataType SupportedDataTypes
        {

            get
            {
                return PlotAxisDataType.Number | PlotAxisDataType.DateTime | PlotAxisDataType.ElapsedTime | PlotAxisDataType.TextLabel;
            }

        }

        /// <summary>
        /// The current data type in use by the owning axis.
        /// </summary>
        /// <value>Can be either of the supported types</value>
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
                return _dataType;
            }

            set
            {
                // The value is accepted only if every bit in it is one of the supported flags.
                // Combined flags therefore pass as long as each one is supported.
                if ((value & SupportedDataTypes) != value)
                    throw new InvalidOperationException("Data type not supported by axis annotator");

                _dataType = value;
            }

        }

        /// <summary>
        /// If the label string has not been set by the user, this will calculate a suitable default string
        /// based on the minor step requested of the annotator.
        /// </summary>
        /// <value>
        /// By default, returns a number of significant figures large enough to differentiate between minor
        /// tick values of the axis. This may be updated after an annotation initialisation, if the scale
        /// exceeds the default value.
        /// </value>
        /// <remarks>
        /// This calculation is based on the visible data range and the requested minor step size, which
        /// can be equal to the major step size if minor ticks are not desired.
        /// Any annotator callback can later override this string. The callback also has the option of
        /// changing labels on individual values. The label changing is performed with
        /// <see cref="BuildLabelList"/>.
        /// </remarks>
        public override string RecommendedFormatString
        {

            get
            {

                string formatString = base.RecommendedFormatString;

                // When the range is empty or reversed, the base format is returned unchanged. This
                // also avoids dividing by zero below.
                if (State.MinVisible < State.MaxVisible)
                {
                    int minOutDigits = 3;
                    // The digit count grows with the ratio of the largest magnitude to the visible
                    // span. For example, a view of 1000 to 1001 gives log10(1001/1) = 3.0, so
                    // digits = 3 + 2 = 5, outDigits = 6, and the format is "g6".
                    int digits = (int)Math.Log10(Math.Max(Math.Abs(State.MaxVisible), Math.Abs(State.MinVisible)) / (State.MaxVisible - State.MinVisible)) + 2;
                    // The floor of 3 significant digits plus one means the result is never below
                    // "g4".
                    int outDigits = Math.Max(minOutDigits, digits) + 1;

                    formatString = "g" + outDigits.ToString(CultureInfo.InvariantCulture);
                }

                return formatString;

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

            // The list is rebuilt from scratch on every call, so annotations from earlier calls
            // never accumulate.
            Annotations.Clear();

            // The first candidate is placed one major step below MinView. Candidates are stepped
            // by MinorStep and skipped until they reach MinVisible.
            double v = State.MinView - State.MajorStep; // start outside the left edge, but build one annotation only to extend labels beyond axis length
            // The next position expected to carry a major tick. It advances one MajorStep each
            // time a major tick is labelled.
            double major = State.MinView;
            double t;
            bool valid;
            string label = "";
            object value;
            TickType tickType;
            RAxisAnnotation annotation = new RAxisAnnotation();

            // Calculate the requested tick annotations up to the end of the visible range
            for (; v <= State.MaxVisible; v += State.MinorStep)
            {

                // build annotations for visible range only
                if (v >= State.MinVisible)
                {

                    label = "";
                    t = v;
                    // Values within 1e-8 of the largest visible magnitude are snapped to exact
                    // zero. This stops floating drift from printing a label like 1.2E-17 instead
                    // of 0.
                    if (Math.Abs(t / Math.Max(Math.Abs(State.MinVisible), Math.Abs(State.MaxVisible))) < 1e-8)
                        t = 0.0;

                    value = AxisLinearUnmapValue(axis, t, out valid);
                    if (valid)
                    {

                        // label and generate marker requests
                        major = State.MinView + State.MajorStep * Math.Round((v - State.MinView) / State.MajorStep);
                        if (Math.Abs((v - major) / State.MajorStep) < 1e-6)
                        {
                            string format;
                            if (string.IsNullOrEmpty(axis.DataLabelFormatString))
                                format = "{0:g4}";
                            else
                                format = "{0:" + axis.DataLabelFormatString + "}";

                            // Labels use the current culture, so decimal separators follow the
                            // user's locale.
                            label = string.Format(CultureInfo.CurrentCulture, format, value);

                            // link into label callbacks if present
                            if (axis.LabelCallback != null)
                                axis.LabelCallback.AxisLabelCallback(axis, value, ref label, ref value, ref valid);

                            // This advances when a major tick is reached. The nearest major
                            // position is recomputed for each candidate before the comparison.
                            major += State.MajorStep;
                            tickType = TickType.Major;

                        }
                        else
                            tickType = TickType.Minor;

                        // add to the annotation list if valid
                        if (valid)
                        {
                            // The position comes from re-mapping the value, not from v. A
                            // callback's substituted value therefore decides where the tick is
                            // drawn.
                            annotation.LinearPos = AxisLinearMapValue(axis, value, out valid);
                            if (valid)
                            {
                                annotation.dataValue = value;
                                annotation.Label = label;
                                annotation.TickType = tickType;

                                Annotations.Add(annotation);
                            }

                        }

                    }

                }

            }

            // The ticks are already generated in ascending v. Sorting still matters because
            // callback-substituted values or a reversed mapping can break that order.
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
        /// <see cref="GraphAxisState.MaxView"/>), which should be of meaning to any axis annotator
        /// implementation.<br/>
        /// 
        /// The default annotator assumes that the concept of major and minor ticks is valid, and will need
        /// to be changed if this is not the case, for example if irregular spacing were required, or
        /// if tick spacing were defined by a call-back. In practise, the axis annotator will work on a simple
        /// tick spacing as regular as possible, and any irregularity would need to be handled by a
        /// <see cref="AxisLabelCallback"/>.<br/>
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

            // Without reinitialise, a second call does nothing, so state changes after the first
            // layout are ignored.
            if (!Initialised || reinitialise)
            {

                // Initialise the required annotation list for the requested view (or rather calculate suitable
                // numerical bounds and start values and a tick count).

                // Call for base initialisation first
                base.Initialise(axis, reinitialise);

                // The view bounds are captured before the step fields are overwritten. They are
                // then snapped to whole steps further down.
                double orgMin = State.MinView;
                double orgMax = State.MaxView;

                // When either step is positive, this branch treats MajorStep as a partition count
                // rather than a distance. For example, a view of 0 to 100 with MajorStep 4 becomes
                // a step of 25.
                if (State.MajorStep > 0.0 || State.MinorStep > 0.0)
                {
                    // set from defined values, and rounding defined to the minimum and maximum visible range
                    
                    if(State.MajorStep > 0.0)
                        State.MajorStep = (orgMax - orgMin) / State.MajorStep; // flag for number of partitions
                    else
                        State.MajorStep = orgMax - orgMin; // single partition

                    // The minor step splits the major step into MinorStep + 1 parts. For example,
                    // MinorStep 4 turns a major step of 25 into 5.
                    if (State.MinorStep + 1.0 > 0.0)
                        State.MinorStep = State.MajorStep / (State.MinorStep + 1.0);
                    else
                        State.MinorStep = 0.1;
                }
                else if (axis.DataType == PlotAxisDataType.TextLabel)
                {
                    // Text labels sit at integer positions, so each label gets its own major tick.
                    State.MajorStep = 1.0;
                    State.MinorStep = 1.0;
                }
                else
                {
                    // Initial view not set, so attempt to perform this limiting automatically.
                    // This requires that fractional and negative positions can be represented with fixed step ranges.

                    // Note that this attempts to contain the desired minimum step upwards and start down of view
                    // to include integral multiples of the step, except when the minimum requested step size is
                    // zero.

                    // Compress view onto initial 1-10 range
                    double viewScale = orgMax == orgMin ? 0.0 : Math.Pow(10.0, Math.Floor(Math.Log10(orgMax - orgMin)));
                    // viewRatio is the span scaled into the interval [1, 10). For example, a span
                    // of 37 gives viewScale 10 and viewRatio 3.7.
                    double viewRatio = viewScale == 0.0 ? 1.0 : (orgMax - orgMin) / viewScale;

                    // Larger ratios pick coarser steps, which keeps the major tick count roughly
                    // bounded. For example, a ratio of 3.7 selects case 2: major 5 and minor 2.5
                    // for a span of 37.
                    int selectNo = viewRatio > 7.0 ? 0 : viewRatio > 5.0 ? 1 : viewRatio > 3.0 ? 2 : viewRatio > 2.0 ? 3 : 4;

                    // select minimum step as undivided fraction of display range
                    switch (selectNo)
                    {
                        case 0:
                            State.MajorStep = 2.0 * viewScale;
                            State.MinorStep = 0.5 * viewScale;
                            break;

                        case 1:
                            State.MajorStep = 1.0 * viewScale;
                            State.MinorStep = 0.5 * viewScale;
                            break;

                        case 2:
                            State.MajorStep = 0.5 * viewScale;
                            State.MinorStep = 0.25 * viewScale;
                            break;

                        case 3:
                            State.MajorStep = 0.5 * viewScale;
                            State.MinorStep = 0.1 * viewScale;
                            break;

                        case 4:
                            State.MajorStep = 0.2 * viewScale;
                            State.MinorStep = 0.1 * viewScale;
                            break;

                        // selectNo is always 0 to 4, so this default branch is never reached.
                        default:
                            State.MajorStep = 1.0;
                            State.MinorStep = 0.1;
                            break;

                    }

                }

                // Apply stepping, if values are non-zero (otherwise do empty axis)
                if (State.MajorStep != 0.0)
                {
                    // MinView is rounded down and MaxView is rounded up to whole major steps, so
                    // the view can grow to cover the requested range. For example, 3 to 97 with a
                    // step of 10 gives 0 to 100.
                    State.MinView = State.MajorStep * Math.Floor(orgMin / State.MajorStep);
                    State.MinExtent = State.MajorStep * Math.Floor(State.MinExtent / State.MajorStep);
                    State.MaxView = State.MajorStep * Math.Ceiling(orgMax / State.MajorStep);
                    State.MaxExtent = State.MajorStep * Math.Ceiling(State.MaxExtent / State.MajorStep);
                }
                else
                {
                    // Provide something to deal with the empty axis labeling case (quit as soon as possible).
                    State.MajorStep = State.MinorStep = 1.0;
                    State.MinView = State.MinExtent = 0.0;
                    State.MaxView = State.MaxExtent = 1.0;
                }

                // Remember the graph detail range requested of the axis
                State.MinDetail = State.MinVisible;
                State.MaxDetail = State.MaxVisible;

                // The list is built only after the steps and view are final, because
                // BuildLabelList reads them all from State.
                BuildLabelList(axis);
                Initialised = true;

            }

        }

    }

}
