/*
 * Lays out and labels a logarithmic axis of plain numbers. Initialise takes the view range left by
 * base initialisation and tries tick patterns from dense to sparse until no more than MaxLabels
 * major values fall in range. It packs the chosen pattern into State.MajorStep and
 * State.MinorStep, each as a decade multiplier (a multiple of ten) plus a fractional per-decade
 * mantissa step. BuildLabelList unpacks those two numbers, walks decade by decade from
 * State.MinExtent, and turns each tick into an annotation positioned by AxisLinearMapValue. An
 * axis MapCallback, when set, replaces the mapping in both directions, and a LabelCallback may
 * rewrite or veto each tick.
 */
using System;
using System.Windows;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Annotates a axis for a logarithmic scale
    /// </summary>
    public class LogarithmicAxisAnnotator : GraphAxisAnnotator
    {
        #region Implementation

        /// <summary>
        /// Upper bound on the major values Initialise accepts inside the view range; finding an
        /// eleventh one makes it move on to the next, sparser category.
        /// </summary>
        private const int MaxLabels = 10 ;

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
            // A MapCallback on the axis takes over the mapping entirely; otherwise the result of
            // PlotSupport.ValueToLogDouble is used, and BuildLabelList stores whichever result as
            // the annotation's LinearPos.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(
                    axis,
                    value,
                    out valid);
            }

            return PlotSupport.ValueToLogDouble(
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
            // Same callback precedence as AxisLinearMapValue, so a callback replaces both
            // directions together.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearUnmapCallback(
                    axis,
                    point,
                    out valid);
            }

            return PlotSupport.LogDoubleToValue(
                axis,
                point,
                out valid);
        }

        /// <summary>
        /// Gets the annotator type
        /// </summary>
        public override string AnnotatorType
        {
            get { return "Logarithmic"; }
        }

        /// <summary>
        /// Supported data types
        /// </summary>
        public override PlotAxisDataType SupportedDataTypes
        {
            // Only Number is supported, so the DataType setter rejects any other flag.
            get { return PlotAxisDataType.Number; }
        }

        /// <summary>
        /// Gets and sets the data type associated with this
        /// instance of the annotator
        /// </summary>
        public override PlotAxisDataType DataType
        {
            // Always reports Number; the setter below validates its argument but stores nothing.
            get
            {
                return PlotAxisDataType.Number;
            }
            set
            {
                // Throws when the value carries any flag outside SupportedDataTypes, e.g. DateTime
                // or Number combined with TextLabel.
                if ((value & SupportedDataTypes) != value)
                {
                    throw new InvalidOperationException("Data type not supported by axis annotator");
                }
            }
        }

        /// <summary>
        /// Constructs a list of labels for this axis scale
        /// </summary>
        /// <param name="axis">Axis to use</param>
        public override void BuildLabelList(IGraphAxis axis)
        {
            // Clearing, filling and sorting all happen under AnnotationsLock, so code taking the
            // same lock sees the list only before or after the rebuild.
            lock (AnnotationsLock)
            {
                Annotations.Clear();

                // Unpacks the encoding written by Initialise: the multiple-of-ten part is the
                // decade multiplier and the remainder is the mantissa step. E.g. MajorStep 15
                // gives multiplier 10 and fracMaj 5.
                double accountedMax = Math.Floor(State.MajorStep / 10) * 10;
                double fracMaj = State.MajorStep - accountedMax;
                // accountedMax is reused here and from now on holds the minor step's multiplier,
                // e.g. MinorStep 11 gives 10 and fracMin 1; this multiplier is what advances
                // logicalValue between decades.
                accountedMax = Math.Floor(State.MinorStep / 10) * 10;
                double fracMin = State.MinorStep - accountedMax;
                // Decades start at MinExtent, which Initialise rounds down to a power of ten, and
                // run up to MaxExtent.
                double logicalValue = State.MinExtent;
                bool valid = false;
                while (logicalValue <= State.MaxExtent)
                {
                    double linearIndex = 1.0;
                    RAxisAnnotation annotation = new RAxisAnnotation();
                    // Steps the mantissa 1, 1 + fracMin, and so on up to 9.99, stopping early once
                    // the product passes MaxExtent. With fracMin 1 the decade starting at 10
                    // yields 10, 20, up to 90.
                    while (linearIndex <= 9.99 && (logicalValue * linearIndex) <= State.MaxExtent)
                    {
                        double value = logicalValue * linearIndex;
                        string dataLabel = "";// the whole label from the text, possibly minus one decimal place                        
                        object mappedValue = value;

                        TickType type;
                        // Major at the decade start or when the mantissa is a whole multiple of
                        // fracMaj, tested with a tolerance because the mantissa is built by
                        // repeated addition. With fracMaj 5 and fracMin 1 the majors are mantissas
                        // 1 and 5; the others are minor ticks with empty labels.
                        if (linearIndex == 1.0 ||
                            Math.Abs(((linearIndex / fracMaj) - Math.Round(linearIndex / fracMaj))) < 0.000001)
                        {
                            type = TickType.Major;
                            string formatString;
                            // An empty axis format falls back to four significant digits.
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
                                value);
                        }
                        else
                        {
                            type = TickType.Minor;
                        }

                        // Reset for every tick so each starts as accepted and only the callback or
                        // the mapping can drop it.
                        valid = true;

                        // The callback may change both the label text and the value, and the
                        // position is then computed from the value it hands back.
                        if (axis.LabelCallback != null)
                        {
                            axis.LabelCallback.AxisLabelCallback(
                                axis,
                                mappedValue,
                                ref dataLabel,
                                ref mappedValue,
                                ref valid);
                        }

                        if (valid)
                        {
                            // Ticks whose value the mapping rejects are left out of the list.
                            annotation.LinearPos = AxisLinearMapValue(
                                axis,
                                mappedValue,
                                out valid);
                            if (valid)
                            {
                                annotation.dataValue = mappedValue ;
                                annotation.Label = dataLabel;
                                annotation.TickType = type;

                                Annotations.Add(annotation);
                            }
                        }

                        linearIndex += fracMin;
                    }
                    // Moves to the next decade by the multiplier taken from MinorStep, normally
                    // 10.
                    logicalValue *= accountedMax;
                }

                // Sorted once after every decade has been added, as a LabelCallback can change a
                // tick's value.
                Annotations.Sort();
            }
        }

        /// <summary>
        /// Prepares this annotator
        /// </summary>
        /// <param name="axis">Owning axis</param>
        /// <param name="reinitialise">True if requested to re-initialise</param>
        public override void Initialise(
            IGraphAxis axis,
            bool reinitialise)
        {
            double minValue;
            double maxValue;
            int category;
            bool endFound;
            double keepFloor;
            double MajorTickLogMinor;
            double MinorTickLogMinor;
            int labelCount;

            // if force, or if this scale isn't intialised yet go ahead
            // and calculate the major minor and min max tick values
            if (Initialised == false || reinitialise == true)
            {
                // The view range that base initialisation leaves in State is the range the tick
                // search below works over.
                base.Initialise(axis, reinitialise);

                minValue = State.MinView;
                maxValue = State.MaxView;

                State.MajorStep = 0;
                State.MinorStep = 0;
                
                // For a positive MinView, baseMin is the power of ten at or below it: 0.3 gives
                // log10 of about −0.52, floor −1, baseMin 0.1.
                double tenLog = Math.Log10(minValue);
                double lowPower = Math.Floor(tenLog);
                double baseMin = Math.Pow(10.0, lowPower);
                category = 0;

                // Both steps were just zeroed, so the search starts at category 1, the densest
                // preset, with a decade multiplier of 10.
                if (State.MajorStep == 0.0 && State.MinorStep == 0.0)
                {
                    State.MajorStep = 10;
                    State.MinorStep = 10;
                    category = 1;
                    MajorTickLogMinor = 0.0;
                    MinorTickLogMinor = 0.0;
                }
                else
                {
                    keepFloor = Math.Floor(State.MajorStep / 10) * 10;
                    MajorTickLogMinor = State.MajorStep - keepFloor;
                    State.MajorStep = keepFloor;
                    keepFloor = Math.Floor(State.MinorStep / 10) * 10;
                    MinorTickLogMinor = State.MinorStep - keepFloor;
                    State.MinorStep = keepFloor;
                    category = 0;
                }

                do
                {
                    // Each category sets the mantissa spacing for majors and minors. Categories 1
                    // to 7 grow sparser within a decade, 8 keeps one major per step and widens the
                    // multiplier to 100, and any later pass multiplies both multipliers by ten.
                    switch (category)
                    {
                        case 0:
                            break;
                        case 1:
                            MajorTickLogMinor = 0.1;
                            MinorTickLogMinor = 0.02;
                            break;
                        case 2:
                            MajorTickLogMinor = 0.2;
                            MinorTickLogMinor = 0.05;
                            break;
                        case 3:
                            MajorTickLogMinor = 0.5;
                            MinorTickLogMinor = 0.1;
                            break;
                        case 4:
                            MajorTickLogMinor = 1;
                            MinorTickLogMinor = 0.2;
                            break;
                        case 5:
                            MajorTickLogMinor = 2;
                            MinorTickLogMinor = 0.5;
                            break;
                        case 6:
                            MajorTickLogMinor = 5;
                            MinorTickLogMinor = 1.0;
                            break;
                        case 7:
                            MajorTickLogMinor = 9.9;
                            MinorTickLogMinor = 2.0;
                            break;
                        case 8:
                            MajorTickLogMinor = 9.9;
                            MinorTickLogMinor = 9.9;
                            State.MajorStep = 100;
                            State.MinorStep = 10;
                            break;
                        default:
                            State.MajorStep = State.MajorStep * 10;
                            State.MinorStep = State.MinorStep * 10;
                            break;
                    }

                    double tickDelta = 0.0;
                    // Spacings 2 and 5 (categories 5 and 6) get a one-time −1 so the mantissas run
                    // 1, 2, 4, 6, 8 or 1, 5 rather than 1, 3, 5, 7, 9 or 1, 6.
                    if (MajorTickLogMinor > 1.1 && MajorTickLogMinor < 9.0)
                    {
                        tickDelta = -1.0;
                    }

                    labelCount = 0;
                    endFound = false;

                    double currValue;
                    // Counts major values inside [minValue, maxValue], decade by decade from
                    // baseMin using the current multiplier. E.g. for 1 to 1000, category 4 meets
                    // an eleventh value at 20 and category 5 at 100, while category 6 accepts only
                    // 1, 5, 10, 50, 100, 500 and 1000, seven values, and ends the search.
                    for (double i = baseMin; i <= maxValue && !endFound; i *= State.MajorStep)
                    {
                        double delta = tickDelta;
                        for (double j = 1.0; j <= 9.99; j += MajorTickLogMinor)
                        {
                            currValue = i * j;
                            if ((currValue >= minValue) && (currValue <= maxValue))
                            {
                                // The eleventh in-range value ends this pass and marks the current
                                // category as too dense.
                                if (labelCount < MaxLabels)
                                {
                                    labelCount++;
                                }
                                else
                                {
                                    if (category > 0)
                                    {
                                        endFound = true;
                                    }
                                    break;
                                }
                            }
                            // No value past maxValue can be counted, so the rest of this decade is
                            // skipped.
                            if (currValue >= maxValue)
                            {
                                break;
                            }
                            // delta applies once per decade, after the first mantissa, and is then
                            // cleared.
                            j += delta;
                            delta = 0.0;
                        }
                    }

                    // Category stops at 9, whose default branch keeps multiplying both multipliers
                    // by ten on every further pass until the count fits.
                    if (endFound && category < 9)
                    {
                        category++;
                    }

                } while (endFound);

                // Packs the result as multiplier plus spacing, e.g. 10 + 5 = 15 and 10 + 1 = 11,
                // which BuildLabelList splits again with Math.Floor(step / 10) * 10; every preset
                // spacing is below 10, so the split recovers both parts.
                State.MajorStep = State.MajorStep + MajorTickLogMinor;
                State.MinorStep = State.MinorStep + MinorTickLogMinor;

                // The view starts at the decade base but not below MinVisible, and ends at the
                // requested maximum but not beyond MaxVisible.
                State.MinView = baseMin;
                if (State.MinView < State.MinVisible)
                {
                    State.MinView = State.MinVisible;
                }

                State.MaxView = maxValue;
                if (State.MaxView > State.MaxVisible)
                {
                    State.MaxView = State.MaxVisible;
                }

                // Rounded down to a power of ten so the decade walk in BuildLabelList starts at a
                // mantissa of 1, e.g. 250 becomes 100.
                State.MinExtent = Math.Pow(10.0, Math.Floor(Math.Log10(State.MinExtent)));
                State.MaxExtent = State.MaxExtent;
                State.MinDetail = State.MinView;
                State.MaxDetail = State.MaxView;

                // Labels are rebuilt with the new steps before the annotator is marked
                // initialised.
                BuildLabelList(axis);
                Initialised = true;
            }
        }

        #endregion
    }
}
