/*
 * Lays out a normal-probability axis for numbers strictly between 0 and 1. AxisLinearMapValue
 * turns a cumulative probability into an approximate standard-normal deviate, and
 * AxisLinearUnmapValue inverts that numerically by bisection over the forward mapping. Initialise
 * measures how many of the fixed ProbPoint values the visible range spans and picks a density
 * category in _category. BuildLabelList then emits one tick per table value in range, labelling
 * only those whose Level reaches that category. An axis MapCallback, when set, replaces both
 * mapping directions.
 */
using System;
using System.Windows;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Annotates a axis for a probability scale
    /// </summary>
    public class ProbabilityAxisAnnotator : GraphAxisAnnotator
    {
        #region Implementation

        /// <summary>
        /// Pairs a tick probability with its Level; BuildLabelList labels a point only when Level
        /// is at least _category, so higher levels keep their labels on wider ranges.
        /// </summary>
        internal struct ProbPointRec
        {
            internal double Value;
            internal int Level;

            internal ProbPointRec(double value, int level)
            {
                Value = value;
                Level = level;
            }
        }

        /// <summary>
        /// Values are in the 0–1 probability range and come in symmetric pairs p and 1−p, ordered
        /// from the tails inward. Initialise's scans sort the values before use.
        /// </summary>
        private ProbPointRec[] ProbPoint = new ProbPointRec[]{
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

        /// <summary>
        /// Density category from 0 to 3, written by Initialise and read by BuildLabelList; while it
        /// is 0, every table point is labelled.
        /// </summary>
        int _category;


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
            // A MapCallback replaces this mapping entirely, including the range checks below.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(
                    axis,
                    value,
                    out valid);
            }

            double sum;
            double valeMin;

            double xVal = PlotSupport.ValueToDouble(
                axis,
                value,
                out valid);

            // Map from cumulative probability to normalized standard deviations
            // from 0.0.
            if (valid == false)
            {
                // A value PlotSupport cannot convert maps to NaN and leaves valid false.
                return double.NaN;
            }
            else
            {
                // Values at or outside 0 and 1 are rejected as NaN; the clamp that follows only
                // affects the far tails, e.g. 0.000001 is placed as 0.00001.
                if (xVal <= 0.0 || xVal >= 1.0)
                {
                    valid = false;
                    return double.NaN;
                }

                if (xVal < 0.00001)
                    xVal = 0.00001;
                else if (xVal > 0.99999)
                    xVal = 0.99999;

                // Folds onto the lower tail so one formula serves both halves, e.g. 0.9 and 0.1
                // both use 0.1; the sign is restored afterwards.
                if (xVal > 0.5)
                {
                    valeMin = 1.0 - xVal;
                }
                else
                {
                    valeMin = xVal;
                }

                if (valeMin != 0)
                {
                    // Square root of ln(1/q²), the same as sqrt(−2 ln q); for q 0.5 that is about
                    // 1.1774.
                    sum = Math.Sqrt(Math.Log(1.0 / (valeMin * valeMin)));
                }
                else
                {
                    sum = 0.0;
                }

                // The rational correction turns that into the deviation magnitude; at q 0.5 it
                // subtracts about 1.1774, so 0.5 maps to about 0.
                sum -= (2.515517 + sum * (0.802853 + sum * 0.010328)) / 
                    (1.0 + sum * (1.432788 + sum * (0.189269 + sum * 0.001308)));

                // Probabilities at or below 0.5 land on the negative side, so the mapping rises
                // with probability, which the bisection in AxisLinearUnmapValue depends on.
                if (xVal <= 0.5)
                {
                    xVal = -sum;
                }
                else
                {
                    xVal = sum;
                }
            }

            return xVal;
        }

        /// <summary>
        /// Function for performing the inverse probability axis scaling
        /// </summary>
        /// <param name="axis">Axis to use</param>
        /// <param name="point">Linear position corresponding with dataValue</param>
        /// <param name="valid">True if value converted</param>
        public override object AxisLinearUnmapValue(
            IGraphAxis axis,
            double point,
            out bool valid)
        {
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearUnmapCallback(
                    axis,
                    point,
                    out valid);
            }

            // This is a nasty class to invert analytically, so we'll do a
            // very simple and very slow inversion by binary search
            double indexValue = 0.5;
            double parmPrimeValue;
            // The search covers the same clamp range the forward mapping uses, so a point beyond
            // either end converges towards 0.00001 or 0.99999.
            double maxValue = 0.99999;
            double minValue = 0.00001;
            // Up to 41 halvings, stopping early once the forward value is within 0.00005 of point;
            // a forward value below point raises the lower bound.
            for (int w = 0; w <= 40; w++)
            {
                indexValue = (maxValue + minValue) / 2.0;
                // Each probe reruns the forward mapping with the midpoint passed as a boxed
                // double.
                parmPrimeValue = AxisLinearMapValue(
                    axis, 
                    indexValue,
                    out valid);
                if (Math.Abs(parmPrimeValue - point) < 0.00005)
                {
                    break;
                }
                else if (parmPrimeValue < point)
                {
                    minValue = indexValue;
                }
                else
                {
                    maxValue = indexValue;
                }
            }

            // The returned valid flag comes from this final conversion, not from the probes.
            return PlotSupport.DoubleToValue(
                axis,
                indexValue,
                out valid);
        }

        /// <summary>
        /// Gets the annotator type
        /// </summary>
        public override string AnnotatorType
        {
            get { return "Probability"; }
        }

        /// <summary>
        /// Supported data types
        /// </summary>
        public override PlotAxisDataType SupportedDataTypes
        {
            get { return PlotAxisDataType.Number; }
        }

        /// <summary>
        /// Gets and sets the data type associated with this
        /// instance of the annotator
        /// </summary>
        public override PlotAxisDataType DataType
        {
            get
            {
                return PlotAxisDataType.Number;
            }
            set
            {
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
            lock (AnnotationsLock)
            {
                Annotations.Clear();
                // Table values are taken in stored order and the list is sorted only once, at the
                // end.
                int count = ProbPoint.Length;
                for (int i = 0; i < count; i++)
                {
                    double value = ProbPoint[i].Value;
                    // Only values inside [MinVisible, MaxVisible] become ticks; Initialise copies
                    // that range from the view.
                    bool valid = (value >= State.MinVisible) && (value <= State.MaxVisible);
                    if (valid)
                    {
                        // The table value is first converted with DoubleToValue, and that
                        // converted value is what gets mapped and stored.
                        object mappedValue = PlotSupport.DoubleToValue(
                            axis,
                            value,
                            out valid);
                        if (valid == true)
                        {
                            RAxisAnnotation annotation = new RAxisAnnotation();
                            annotation.LinearPos = AxisLinearMapValue(
                                axis,
                                mappedValue,
                                out valid);
                            if (valid == true)
                            {
                                annotation.dataValue = mappedValue;

                                string dataLabel;
                                // E.g. with _category 2, 0.02 (Level 1) stays an unlabelled minor
                                // tick while 0.05 (Level 2) gets a label.
                                if (ProbPoint[i].Level >= _category)
                                {
                                    annotation.TickType = TickType.Major;
                                    string formatString;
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
                                }
                                else
                                {
                                    annotation.TickType = TickType.Minor;
                                    dataLabel = string.Empty;
                                }

                                annotation.Label = dataLabel;
                                Annotations.Add(annotation);
                            }
                        }
                    }
                }

                Annotations.Sort();
            }
        }

        /// <summary>
        /// Copies the view range into the visible range, then counts how many sorted table values
        /// it spans to pick _category before rebuilding the labels.
        /// </summary>
        public override void Initialise(
            IGraphAxis axis,
            bool reinitialise)
        {
            // Only if required.
            if (Initialised == false || reinitialise == true)
            {
                base.Initialise(axis, reinitialise);

                State.MinVisible = State.MinView;
                State.MaxVisible = State.MaxView;
                int k = 0;
                int gender = ProbPoint.Length - 1;
                // Table order is not monotonic, so k and gender count positions in the values sorted
                // by probability rank; their difference only drives the category choice.
                double[] sortedValues = ProbPoint.Select(p => p.Value).OrderBy(v => v).ToArray();
                // k becomes the index just before the first sorted value above MinVisible, staying
                // 0 if none is above it.
                for (int i = 1; i < ProbPoint.Length; i++)
                {
                    if (State.MinVisible < sortedValues[i])
                    {
                        k = i - 1;
                        break;
                    }
                }

                // gender becomes one past the last sorted value below MaxVisible, staying at the
                // last index if none is below it.
                for (int j = ProbPoint.Length - 1; j >= 0; j--)
                {
                    if (State.MaxVisible > sortedValues[j])
                    {
                        gender = j + 1;
                        break;
                    }
                }

                // The span gender − k picks the category. E.g. 0.01 to 0.99 gives k 5 and gender
                // 19, span 14, category 2; a range wider than every table value gives span 25,
                // category 3, and only Level 3 and 4 points are labelled.
                if ((gender - k) >= 20)
                {
                    _category = 3;
                }
                else if ((gender - k) >= 13)
                {
                    _category = 2;
                }
                else if ((gender - k) >= 8)
                {
                    _category = 1;
                }
                else
                {
                    _category = 0;
                }

                if (_category > 3)
                {
                    _category = 3;
                }

                // Labels are rebuilt with the new category before the annotator is marked
                // initialised.
                BuildLabelList(axis);
                Initialised = true;
            }
        }


        #endregion
    }
}
