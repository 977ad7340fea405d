using System;
using System.Windows;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Annotates a axis for a linear scale
    /// </summary>
    public class LinearAxisAnnotator : GraphAxisAnnotator
    {
        #region Implementation

        /// <summary>
        /// Stored only after the setter has checked it against SupportedDataTypes, so it never
        /// holds an unsupported flag.
        /// </summary>
        PlotAxisDataType _dataType;

        /// <summary>
        /// Function for performing the linear axis scaling
        /// </summary>
        /// <param name="axis">Axis to use</param>
        /// <param name="value">Value to map</param>
        /// <param name="valid">Representable in this value</param>
        /// <returns>Linear position corresponding with dataValue</returns>
        public override double AxisLinearMapValue(
            IGraphAxis axis,
            object value,
            out bool valid)
        {
            // An application map callback replaces the built-in conversion completely, for both
            // directions.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(
                    axis,
                    value,
                    out valid);
            }            

            // With no callback the linear position is the plain numeric value of the data.
            return PlotSupport.ValueToDouble(
                axis,
                value,
                out valid);
        }

        /// <summary>
        /// Function for performing the linear axis inverse scaling
        /// </summary>
        /// <param name="axis">Axis to use</param>
        /// <param name="point">Linear position corresponding with dataValue</param>
        /// <param name="valid">True if value converted</param>
        public override object AxisLinearUnmapValue(
            IGraphAxis axis,
            double point,
            out bool valid)
        {
            // Must match AxisLinearMapValue: if a callback maps values, it must also unmap them.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearUnmapCallback(
                    axis,
                    point,
                    out valid);
            }

            return PlotSupport.DoubleToValue(
                axis,
                point,
                out valid);
        }

        /// <summary>
        /// Gets the annotator type
        /// </summary>
        public override string AnnotatorType
        {
            get { return "Linear"; }
        }

        /// <summary>
        /// Supported data types
        /// </summary>
        public override PlotAxisDataType SupportedDataTypes
        {
            get
            {
                return 
                    PlotAxisDataType.Number |
                    PlotAxisDataType.DateTime |
                    PlotAxisDataType.ElapsedTime |
                    PlotAxisDataType.TextLabel;
            }
        }

        /// <summary>
        /// Gets and sets the data type associated with this
        /// instance of the annotator
        /// </summary>
        public override PlotAxisDataType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                // Any combination of supported flags passes; a value with even one unsupported bit
                // is rejected.
                if ((value & SupportedDataTypes) != value)
                {
                    throw new InvalidOperationException("Data type not supported by axis annotator");
                }
                _dataType = value;
            }
        }

        /// <summary>
        /// The recommended data label format string.
        /// This dynamically determines the number of decimal
        /// places based on the range of the axis.
        /// </summary>
        public override string RecommendedFormatString
        {
            get
            {
                string defaultFormatString = base.RecommendedFormatString;
 
                // With an empty or inverted visible range the base format is returned unchanged,
                // which also avoids dividing by zero below.
                if (this.State.MinVisible < this.State.MaxVisible)
                {
                    // Compare the field width with the default, which we'll set at 
                    // three digits.
                    int LogicalWidth1 = 3;

                    // The logical digits is the log10 of the largest value divided by the range.
                    // and using the value directly below as the resolution. 
                    // We need to express that in terms of the width as a natural number. 
                    // Plus one for the decimal place.
                    double d1 = Math.Max(
                        Math.Abs(this.State.MaxVisible),
                        Math.Abs(this.State.MinVisible)) / 
                        (this.State.MaxVisible - this.State.MinVisible);
                    // Example: visible 1000 to 1010 gives d1 = 1010 / 10 = 101, log10 about 2.004,
                    // so width 4 and format "g5"; visible 0 to 100 gives d1 = 1, width 2, so the
                    // 3-digit minimum wins and the result is "g4".
                    int LogicalWidth2 = (int)Math.Log10(d1) + 2;

                    // Get the greatest and then add 1 for wraparound.
                    int widthGreatest = Math.Max(LogicalWidth1, LogicalWidth2) + 1;
                    defaultFormatString = string.Concat("g", widthGreatest.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }

                return defaultFormatString;
            }
        }

        /// <summary>
        /// Constructs a list of labels for this axis scale
        /// </summary>
        /// <param name="axis">Axis to use</param>
        public override void BuildLabelList(IGraphAxis axis)
        {
            lock (AnnotationsLock)
            {
                // normally all the major interval labels are labels, but if the 
                // distance between the major intervals is less than 3 character widths 
                // apart we skip every second one until they are sufficiently far apart
                Annotations.Clear();
                // Starts one major step below MinView so minor ticks between MinVisible and the
                // first major tick are also reached; values below MinVisible are skipped.
                double xVal = State.MinView - State.MajorStep;
                // Major ticks are found by matching xVal against this running target, not by
                // testing divisibility, so accumulated floating-point drift in xVal does not drop
                // a major tick.
                double nextMajorTick = State.MinView;

                while(xVal <= State.MaxVisible)
                {
                    Double linearValue = xVal;
                    // Test for a major tick and advance the target on every step, visible or not.
                    bool isMajorTick = Math.Abs((xVal - nextMajorTick) / State.MajorStep) < 0.000001;
                    if (isMajorTick)
                    {
                        // Set the next major tick mark
                        nextMajorTick += State.MajorStep;
                    }
                    RAxisAnnotation annotation = new RAxisAnnotation();                    
                    if(xVal >= State.MinVisible)
                    {                        
                        bool valid;
                        string formatString; 
                        // Minor ticks keep an empty label unless the label callback supplies one.
                        string dataLabel = "";   // the whole label from the text, possibly minus one decimal place
                        TickType type;
                        object mappedValue;
                        // Rounds values within 1e-8 of the visible span to exactly 0 so the origin
                        // label reads "0" rather than a tiny residue such as 1E-17.
                        if (Math.Abs(linearValue / Math.Max(Math.Abs(State.MinVisible), Math.Abs(State.MaxVisible))) < 0.00000001)
                        {
                            linearValue = 0.0;
                        }

                        mappedValue = AxisLinearUnmapValue(
                            axis,
                            linearValue,
                            out valid);
                        // accept it only if the enumerator
                        // is in range.
                        if (valid)
                        {
                            // Test to see if this value is a major tick mark
                            if (isMajorTick)
                            {
                                if (string.IsNullOrEmpty(axis.DataLabelFormatString))
                                {
                                    formatString = "{0:g4}";
                                }
                                else
                                {
                                    formatString = "{0:" + axis.DataLabelFormatString + "}";
                                }
                                dataLabel = String.Format(
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    formatString,
                                    mappedValue);
                                // insert the position label to the labellist
                                type = TickType.Major;
                            }
                            else
                            {
                                type = TickType.Minor;
                            }

                            // If the application has specified a means to update the label text
                            // give it that chance.
                            if (axis.LabelCallback != null)
                            {
                                // The callback may rewrite the label, replace the value or veto
                                // the tick through valid; the position is computed after it, from
                                // the possibly replaced value.
                                axis.LabelCallback.AxisLabelCallback(
                                    axis,
                                    mappedValue,
                                    ref dataLabel,
                                    ref mappedValue,
                                    ref valid);
                            }

                            if (valid)
                            {
                                annotation.LinearPos = AxisLinearMapValue(
                                    axis,
                                    mappedValue,
                                    out valid);
                                // accept it only if the enumerator
                                // is in range.
                                if (valid)
                                {
                                    annotation.dataValue = mappedValue;
                                    annotation.Label = dataLabel;
                                    annotation.TickType = type;
                                    Annotations.Add(annotation);                                    
                                }
                            }
                        }
                    }
                    // MinorStep must be positive, or this loop never ends.
                    xVal += State.MinorStep;                
                }

                // Ticks are added in value order, but a callback may move values, so the list is
                // sorted again.
                Annotations.Sort();
            }
        }

        /// <summary>
        /// Prepares this annotator
        /// </summary>
        /// <param name="axis">Annotator's axis</param>
        /// <param name="reinitialise">True if requested to re-initialise</param>
        public override void Initialise(
            IGraphAxis axis,
            bool reinitialise)
        {
            // Only if required.
            if (Initialised == false || reinitialise == true)
            {
                base.Initialise(axis, reinitialise);


                double rangeMin = State.MinView; 
                double rangeMax = State.MaxView;

                // Positive steps stored in State are read as counts: MajorStep becomes extent /
                // count of majors, and MinorStep becomes that divided by (minor count + 1). For
                // example, extent 0 to 100 with 5 and 4 gives majors of 20 and minors of 4.
                if ((State.MajorStep > 0.0) || (State.MinorStep > 0.0))
                {
                    if (State.MajorStep > 0)
                    {
                        State.MajorStep = (State.MaxExtent - State.MinExtent) / State.MajorStep;
                    }
                    else
                    {
                        State.MajorStep = State.MaxExtent - State.MinExtent; // single partition
                    }

                    // Guards the divisor only; a minor count of -1 or less falls back to a fixed
                    // 0.1.
                    if (State.MinorStep + 1 > 0.0)
                    {
                        State.MinorStep = State.MajorStep / (State.MinorStep + 1);
                    }
                    else
                    {
                        State.MinorStep = 0.1;
                    }
                }
                else if (axis.DataType == PlotAxisDataType.TextLabel)
                {
                    // Text labels sit one unit apart, so every label is a major tick and there are
                    // no minor ticks in between.
                    State.MajorStep = 1.0;
                    State.MinorStep = 1.0;
                }
                else
                {

                    double Divisor;
                    if ((rangeMax != rangeMin))
                    {
                        // Divisor is the power of ten not above the range. For example, range 0 to
                        // 350 gives Divisor 100 and ratio 3.5, so category 2 applies, with majors
                        // of 50 and minors of 25.
                        Divisor = Math.Pow(10, Math.Floor(Math.Log10(rangeMax - rangeMin)));
                    }
                    else
                    {
                        // A zero-width range has no scale; ratio falls to 1, and a zero step is
                        // caught by the reset below.
                        Divisor = 0.0;
                    }

                    double ratio;
                    if (Divisor != 0.0)
                    {
                        ratio = (rangeMax - rangeMin) / Divisor;
                    }
                    else
                    {
                        ratio = 1.0;
                    }

                    int Category;
                    // The thresholds keep the number of major intervals roughly between 3 and 10:
                    // ratio 8 with a step of 2×Divisor gives 4, and ratio 2 with a step of
                    // 0.2×Divisor gives 10.
                    if (ratio > 7.0)
                    {
                        Category = 0;
                    }
                    else if (ratio > 5.0)
                    {
                        Category = 1;
                    }
                    else if (ratio > 3.0)
                    {
                        Category = 2;
                    }
                    else if (ratio > 2.0)
                    {
                        Category = 3;
                    }
                    else
                    {
                        Category = 4;
                    }

                    switch (Category)
                    {
                        case 0:
                            State.MajorStep = 2.0 * Divisor;
                            State.MinorStep = 0.5 * Divisor;
                            break;
                        case 1:
                            State.MajorStep = 1.0 * Divisor;
                            State.MinorStep = 0.5 * Divisor;
                            break;
                        case 2:
                            State.MajorStep = 0.5 * Divisor;
                            State.MinorStep = 0.25 * Divisor;
                            break;
                        case 3:
                            State.MajorStep = 0.5 * Divisor;
                            State.MinorStep = 0.1 * Divisor;
                            break;
                        case 4:
                            State.MajorStep = 0.2 * Divisor;
                            State.MinorStep = 0.1 * Divisor;
                            break;
                        default:
                            State.MajorStep = 1.0;
                            State.MinorStep = 0.1;
                            break;
                    }
                }

                // recalculate the start and end points 
                if (State.MajorStep != 0.0)
                {
                    // Snaps the view and extent inward to whole multiples of the major step, so
                    // the first and last major ticks fall on round values.
                    State.MinView = State.MajorStep * Math.Ceiling(rangeMin / State.MajorStep);
                    State.MinExtent = State.MajorStep * Math.Ceiling(State.MinExtent / State.MajorStep);
                    State.MaxView = State.MajorStep * Math.Floor(rangeMax / State.MajorStep);
                    State.MaxExtent = State.MajorStep * Math.Floor(State.MaxExtent / State.MajorStep);                                        
                }
                else
                {
                    // Fallback for a zero step, which would otherwise give NaN bounds and a label
                    // loop that never ends.
                    State.MajorStep = State.MinorStep = 1.0;
                    State.MinView = 0.0;
                    State.MinExtent = 0.0;
                    State.MaxView = 1.0;
                    State.MaxExtent = 1.0;
                }

                // Detail limits follow the visible range, not the snapped view.
                State.MinDetail = State.MinVisible;
                State.MaxDetail = State.MaxVisible;

                // Labels are rebuilt here because the steps and bounds have just changed.
                BuildLabelList(axis);
                Initialised = true;
            }
        }

        #endregion
    }
}
