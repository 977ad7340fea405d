using System;
using System.Globalization;

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Implements a logarithmic axis annotator for display of annotations along an axis.
    /// </summary>
    /// <remarks>
    /// This axis annotator only supports numeric axis values. A logarithmic axis is suited to both real
    /// values and logarithmic data presentation, where a difference of one order of magnitude is
    /// usually suitable.
    /// <br/>
    /// 
    /// The axis minimum and maximum extent values
    /// do not need to be set, and should therefore be left to their default values in non-empty epochs.
    /// <br/>
    /// 
    /// The axis annotator uses tick spacing at 10, 20 and 50% intervals between order of magnitude
    /// changes in visible plot values. This implementation is not very flexible at dealing with
    /// small differences, although it is expected that extension of this could make it more versatile.
    /// <br/>
    /// 
    /// It is not expected that the user need concern themselves with the precise implementation of this
    /// annotator, which for a given set of axis dimensions is expected to provide suitable logarithmic
    /// spacing of the plot ticks and display limits.
    /// </remarks>
    public class LogarithmicAxisAnnotator : GraphAxisAnnotator
    {

        /// <summary>
        /// Used by Initialise as the label budget per view; exceeding it moves the search to the
        /// next tick level.
        /// </summary>
        private const int MaxLabels = 10; // maximum number of labels counted within the view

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

            // Positions are in log space. Positivity is not checked here; with no callback,
            // validity is whatever PlotSupport.ValueToLogDouble reports.
            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            else
                return PlotSupport.ValueToLogDouble(axis, value, out valid);

        }

        /// <summary>
        /// Linear functional inverse mapping of a distance along the axis to a suitable value.
        /// </summary>
        /// <param name="axis">The axis requesting the value to be mapped</param>
        /// <param name="point">The requested linear position on the axis</param>
        /// <param name="valid">Returns true if the function returned a valid result, otherwise it is false</param>
        /// <returns>The value in linear distance terms</returns>
        /// <remarks>
        /// This function is called by to map annotation positions back onto the axis value, either to label
        /// the axis or to determine the axis extent. See <see cref="AxisLinearMapValue"/> for a discussion
        /// of internal usage of these functions.
        /// </remarks>
        public override object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
        {

            if (axis.MapCallback != null)
                return axis.MapCallback.AxisLinearUnmapCallback(axis, point, out valid);
            else
                return PlotSupport.LogDoubleToValue(axis, point, out valid);

        }

        /// <summary>
        /// Defines the annotator type string for this axis.
        /// </summary>
        /// <value>
        /// Defines this instance as being of <b>Logarithmic</b> type.
        /// </value>
        /// <remarks>
        /// This property is used by <see cref="GraphAxisAnnotator.CreateAnnotator"/> to build an instance of
        /// the correct type. Users of the <see cref="Graph"/> component should not need to use this type
        /// directly.
        /// </remarks>
        public override string AnnotatorType
        {
            get { return "Logarithmic"; }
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
        /// If an attempt is made to set an unsupported type. In which case, the <b>DataType</b> of the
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

            // The setter only validates the value and stores nothing. The getter always reports
            // Number.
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
        /// set by the floating point state values <see cref="State.MinViewReal"/> and
        /// <see cref="State.MaxViewReal"/>. Each tick mark begins at an integer numeric position, with values
        /// of <see cref="State.MajorStepReal"/> for major ticks, and <see cref="State.MinorStepReal"/>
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

            // MajorStep and MinorStep carry two values packed together. The multiple of 10 is the
            // decade multiplier, and the remainder is the step inside a decade. For example, 10.2
            // unpacks to a multiplier of 10 and a fraction of 0.2.
            double remmajor = Math.Floor(State.MajorStep / 10.0) * 10.0;
            double decadeStep = remmajor;
            double major = State.MajorStep - remmajor;
            remmajor = Math.Floor(State.MinorStep / 10.0) * 10.0;
            double minor = State.MinorStep - remmajor;
            // Decade starts are taken from MinExtent, not the view, so ticks are generated across
            // the whole extent.
            double major1 = State.MinExtent;
            double t;
            string label;
            bool found = false;
            TickType tickType;
            object value;
            RAxisAnnotation annotation = new RAxisAnnotation();

            // loop major divisions between extent start and end. A start of zero, left by a view
            // or extent that begins at zero, never grows, so no decade is walked from it.
            while (major1 > 0.0 && major1 <= State.MaxExtent)
            {

                // Calculate the requested tick annotations up to the end of the visible range
                for (double i = 1.0; i <= 9.99 && major1 * i <= State.MaxExtent; i += minor)
                {

                    t = major1 * i;
                    label = "";
                    value = t;

                    // The first tick of a decade is major when the decade falls on the major decade
                    // step. Other mantissas are major
                    // when they fall within 1e-6 of a multiple of the major fraction.
                    if ((i == 1.0 && (decadeStep <= 10.0 || Math.Round(Math.Log10(major1)) % Math.Round(Math.Log10(decadeStep)) == 0.0)) || Math.Abs((i / major) - Math.Round(i / major)) < 1e-6)
                    {
                        tickType = TickType.Major;
                        string format;
                        if (string.IsNullOrEmpty(axis.DataLabelFormatString))
                            format = "{0:g4}";
                        else
                            format = "{0:" + axis.DataLabelFormatString + "}";

                        label = string.Format(CultureInfo.CurrentCulture, format, t);

                        // found is reused. The callback can clear it to drop the label, while the
                        // tick itself is kept.
                        found = true; // allow label control
                        if (axis.LabelCallback != null)
                            axis.LabelCallback.AxisLabelCallback(axis, value, ref label, ref value, ref found);

                        if (!found)
                            label = "";
                    }
                    else
                        tickType = TickType.Minor;

                    // found is overwritten here. A tick whose label was suppressed is still added
                    // as long as its value maps.
                    annotation.LinearPos = AxisLinearMapValue(axis, value, out found);

                    if (found)
                    {
                        annotation.dataValue = value;
                        annotation.Label = label;
                        annotation.TickType = tickType;
                        Annotations.Add(annotation);
                    }

                }
                // The decade multiplier from the last unpack above is the MinorStep's one. If that
                // multiplier is 1 or less, major1 never passes MaxExtent.
                major1 *= remmajor;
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
        /// figures.<br/>
        /// 
        /// The axis has set <see cref="GraphAxisAnnotator.State">state</see> values for such things
        /// as the visible extent (<see cref="GraphAxisState.MinVisible"/> and
        /// <see cref="GraphAxisState.MaxVisible"/>) and current view (<see cref="GraphAxisState.MinView"/> and
        /// <see cref="GraphAxisState.MaxView"/>), etc
        /// which should be of meaning to any axis annotator
        /// implementation.<br/>
        /// 
        /// The calculation is performed at the first time more detailed information about the annotator states
        /// is needed (such as when a sizing calculation is performed). It is possible to force an initialisation
        /// through use of the <i>reinitialise</i> parameter.<br/>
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

                // Call for base initialisation first
                base.Initialise(axis, reinitialise);

                // Calculate position of first tick relative to real position
                double orgMin = State.MinView;
                double orgMax = State.MaxView;

                const int MAXLEVELS = 10;
                const double MaxLimit = 9.9;

                // The steps are zeroed just before being tested, so the default branch below
                // always runs and explicit steps from the state never reach the else branch.
                State.MajorStep = 0.0;
                State.MinorStep = 0.0;
                int level = 0;

                // This needs orgMin > 0. A zero or negative view minimum gives a NaN or -infinity
                // start for the tick search.
                double m = Math.Log10(orgMin);
                double f = Math.Floor(m);
                // p is the decade at or below orgMin. For example, orgMin 35 gives 10.
                double p = Math.Pow(10.0, f); // beginning of the major tick range
                double major;
                double orgMajor = 0.0;
                double orgMinor = 0.0;

                int count;
                int nt = 1;

                // use default tick steps unless explicit steps are present
                if (State.MajorStep == 0.0 && State.MinorStep == 0.0)
                {
                    State.MajorStep = 10.0;
                    State.MinorStep = 10.0;
                    level = 1;
                }
                else
                {
                    // Truncate to the level of a major value
                    double rem = Math.Floor(State.MajorStep / 10.0) * 10.0;
                    orgMajor = State.MajorStep - rem;
                    State.MajorStep = rem;
                    rem = Math.Floor(State.MinorStep / 10.0) * 10.0;
                    orgMinor = State.MinorStep - rem;
                    State.MinorStep = rem;
                    level = 0;
                }

                // The loop tries tick levels from fine to coarse. It ends when all visible ticks
                // fit within MaxLabels, or when the level cap is reached.
                while (nt != 0)
                {

                    if (level != 0)
                    {
                        switch (level)
                        {
                            case 1:
                                orgMajor = 0.1;
                                orgMinor = 0.02;
                                break;

                            case 2:
                                orgMajor = 0.2;
                                orgMinor = 0.05;
                                break;

                            case 3:
                                orgMajor = 0.5;
                                orgMinor = 0.1;
                                break;

                            case 4:
                                orgMajor = 1.0;
                                orgMinor = 0.2;
                                break;

                            case 5:
                                orgMajor = 2.0;
                                orgMinor = 0.5;
                                break;

                            case 6:
                                orgMajor = 5.0;
                                orgMinor = 1.0;
                                break;

                            case 7:
                                // At levels 7 and 8 the major fraction is 9.9, so only the first
                                // mantissa of each decade can be labelled.
                                orgMajor = MaxLimit;
                                orgMinor = 2.0;
                                break;

                            case 8:
                                orgMajor = MaxLimit;
                                orgMinor = MaxLimit;
                                State.MajorStep = 100.0;
                                State.MinorStep = 10.0;
                                break;

                            // Levels above 8 widen the decade multiplier tenfold, so labels fall
                            // on every hundredth decade, then every thousandth, and so on.
                            default:
                                State.MajorStep = State.MajorStep * 10.0;
                                State.MinorStep = State.MinorStep * 10.0;
                                break;

                        }
                    }

                    double adj = 0.0;

                    // For fractions between 1.1 and 9, the first step is shortened by 1. This
                    // lands on multiples of the step: with a step of 2, the mantissas go 1, 2, 4,
                    // 6, 8.
                    if (orgMajor > 1.1 && orgMajor < 9.0)
                        adj = -1.0;

                    count = 0;
                    nt = 0;

                    // nt is raised once the label count passes MaxLabels, which ends the scan
                    // early so the next level can be tried.
                    for (major = p; major <= orgMax && nt == 0; major *= State.MajorStep)
                    {
                        double adj1 = adj;
                        double j = 1.0;
                        while (j <= 9.99)
                        {

                            double total = major * j;

                            if (total >= orgMin && total <= orgMax)
                            {
                                if (count < MaxLabels)
                                    count += 1;
                                else
                                {
                                    // At level 0 the overflow still stops the scan but does not
                                    // force a coarser level. Only levels above 0 retry.
                                    if (level > 0)
                                        nt = 1;
                                    break;
                                }

                            }

                            if (total >= orgMax) { break; }

                            if (adj1 != 0.0)
                            {
                                j += adj1;
                                adj1 = 0.0;
                            }

                            j += orgMajor;

                        }
                    }

                    // extend annotations if more than one graph decade required in view
                    if (nt != 0 && level < MAXLEVELS - 1)
                        level += 1;
                    else
                        nt = 0;

                }

                // The decade multiplier and the in-decade fraction are packed back into a single
                // number, which BuildLabelList unpacks. For example, 10 + 0.2 = 10.2.
                State.MajorStep = State.MajorStep + orgMajor;
                State.MinorStep = State.MinorStep + orgMinor;
                // The view starts at the decade below orgMin but never goes below MinVisible.
                State.MinView = p;

                // Limit to the initial start value
                if (State.MinView < State.MinVisible)
                    State.MinView = State.MinVisible;

                State.MaxView = orgMax;

                // Limit to the initial end value
                if (State.MaxView > State.MaxVisible)
                    State.MaxView = State.MaxVisible;

                // Truncate extent to decade values
                State.MinExtent = Math.Pow(10.0, Math.Floor(Math.Log10(State.MinExtent > 0.0 ? State.MinExtent : State.MinView)));

                State.MaxExtent = State.MaxExtent;

                State.MinDetail = State.MinView;
                State.MaxDetail = State.MaxView;

                // Build initial labels set for view
                BuildLabelList(axis);

                Initialised = true;

            }

        }

    }
}
