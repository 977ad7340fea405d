/*
 * Places tick marks and labels along a probability axis, where each probability sits at its
 * standard normal quantile, so the tails are stretched out. Positions come from a rational
 * approximation of that quantile, and turning a position back into a probability uses bisection
 * over the same mapping. Ticks come only from a fixed table of probabilities, each with a level.
 * Initialise counts how many table values span the visible range to choose a category.
 * BuildLabelList then labels only the visible entries whose level reaches that category, so wider
 * ranges get fewer labels.
 */
using System;
using System.Globalization;
using System.Linq;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class ProbabilityAxisAnnotator : GraphAxisAnnotator
    {
        // ProbPointRec
        internal struct ProbPointRec
        {
            /// <summary>
            /// One of the fixed tick probabilities; the table lists each value p next to 1 - p with
            /// the same level.
            /// </summary>
            internal double Value;
            /// <summary>
            /// Importance from 1 to 4. A point is labelled as major when its level is at least the
            /// current category, so 0.1, 0.5 and 0.9, at level 4, are labelled in every category.
            /// </summary>
            internal int Level;

            internal ProbPointRec(
                double value,
                int level)
            {
                this.Value = value;
                this.Level = level;
            }
        }

        // ProbPoint (init)
        private ProbPointRec[] ProbPoint = new ProbPointRec[]
        {
            new ProbPointRec (0.0001, 4),
            new ProbPointRec (0.9999, 4),
            new ProbPointRec (0.0005, 2),
            new ProbPointRec (0.9995, 2),
            new ProbPointRec (0.001, 3),
            new ProbPointRec (0.999, 3),
            new ProbPointRec (0.002, 2),
            new ProbPointRec (0.998, 2),
            new ProbPointRec (0.005, 1),
            new ProbPointRec (0.995, 1),
            new ProbPointRec (0.01, 3),
            new ProbPointRec (0.99, 3),
            new ProbPointRec (0.02, 1),
            new ProbPointRec (0.98, 1),
            new ProbPointRec (0.05, 2),
            new ProbPointRec (0.95, 2),
            new ProbPointRec (0.1, 4),
            new ProbPointRec (0.9, 4),
            new ProbPointRec (0.2, 2),
            new ProbPointRec (0.8, 2),
            new ProbPointRec (0.3, 1),
            new ProbPointRec (0.7, 1),
            new ProbPointRec (0.4, 1),
            new ProbPointRec (0.6, 1),
            new ProbPointRec (0.5, 4)
        };

        /// <summary>
        /// Set by Initialise to a value from 0 to 3 and read by BuildLabelList. It is 0 before any
        /// Initialise, which labels every table point.
        /// </summary>
        private int _category;

        public override double AxisLinearMapValue(
            IGraphAxis axis,
            object value,
            out Boolean valid)
        {
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            }
            else
            {
                double p1, pp;

                double probability = PlotSupport.ValueToDouble(axis, value, out valid);
                if (!valid)
                    return Double.NaN;

                // Probabilities of 0, 1 or beyond have no finite position, so they return NaN with
                // valid set to false.
                if (probability <= 0.0 || probability >= 1.0)
                {
                    valid = false;
                    return Double.NaN;
                }

                // Values inside the open interval are further clamped to 0.00001 … 0.99999, so
                // values in the extreme tails share the position of the limit.
                if (probability < 1E-05)
                {
                    probability = 1E-05;
                }
                else if (probability > 0.99999)
                {
                    probability = 0.99999;
                }

                // Works on the smaller tail, pp, and restores the sign at the end, since the curve
                // is symmetric around 0.5.
                if (probability > 0.5)
                {
                    pp = 1.0 - probability;
                }
                else
                {
                    pp = probability;
                }

                if (pp != 0.0)
                {
                    // t = sqrt(ln(1/pp²)) feeds the rational approximation; for pp = 0.5, t ≈
                    // 1.1774.
                    p1 = Math.Sqrt(Math.Log(1.0 / (pp * pp)));
                }
                else
                {
                    p1 = 0.0;
                }

                // The correction turns t into the size of the quantile. For 0.5 the fraction is
                // about 3.4751 / 2.9515 ≈ 1.1774, so the position comes out at about 0, the centre
                // of the axis.
                p1 -= (2.515517 + p1 * (0.802853 + p1 * 0.010328)) / (1.0 + p1 * (1.432788 + p1 * (0.189269 + p1 * 0.001308)));

                // Probabilities at or below one half land at negative positions, and those above
                // at positive ones.
                if (probability <= 0.5)
                {
                    probability = -p1;
                }
                else
                {
                    probability = p1;
                }

                return probability;
            }
        }

        public override object AxisLinearUnmapValue(
            IGraphAxis axis,
            double point,
            out Boolean valid)
        {
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearUnmapCallback(axis, point, out valid);
            }
            else
            {
                // Bisection relies on the mapping rising with probability. Each pass halves the
                // interval between the clamp limits, and 41 passes shrink it far below the 5e-5
                // tolerance on position.
                double probability = 0.5;
                double step;
                double maximum = 0.99999;
                double minimum = 1E-05;

                for (int iteration = 0; iteration <= 40; iteration++)
                {
                    probability = (maximum + minimum) / 2.0;
                    // The trial probability goes through the built-in mapping as a double; the
                    // valid flag it sets is overwritten by the final conversion.
                    step = AxisLinearMapValue(axis, probability, out valid);

                    if (Math.Abs(step - point) < 5E-05)
                        break;

                    if (step < point)
                        minimum = probability;
                    else
                        maximum = probability;
                }

                // A position beyond the clamped range ends up at the nearer limit, about 0.00001
                // or 0.99999.
                return PlotSupport.DoubleToValue(axis, probability, out valid);
            }
        }

        public override string AnnotatorType
        {
            get { return "Probability"; }
        }

        public override PlotAxisDataType SupportedDataTypes
        {
            get
            {
                return PlotAxisDataType.Number;
            }
        }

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

        public override void Initialise(IGraphAxis axis, bool reinitialise)
        {
            if (!Initialised | reinitialise)
            {
                base.Initialise(axis, reinitialise);

                // The visible range is copied from the view, so picking and labelling ticks both
                // use the view bounds.
                State.MinVisible = State.MinView;
                State.MaxVisible = State.MaxView;

                int firstIndex = 0;
                int lastIndex = ProbPoint.Length - 1;

                // Finds the index just before the first value above the visible minimum. The
                // table is not sorted, so the scans run over its values sorted by probability.
                double[] sortedValues = ProbPoint.Select(p => p.Value).OrderBy(v => v).ToArray();
                // With a visible range of 0.01 to 0.99, this scan stops at 0.02 (index 6) and
                // gives firstIndex 5; the reverse scan stops at 0.98 (index 18) and gives
                // lastIndex 19.
                for (int i = 1; i < ProbPoint.Length; i++)
                {
                    if (State.MinVisible < sortedValues[i])
                    {
                        firstIndex = i - 1;
                        break;
                    }
                }

                for (int i = ProbPoint.Length - 1; i >= 0; i--)
                {
                    if (State.MaxVisible > sortedValues[i])
                    {
                        lastIndex = i + 1;
                        break;
                    }
                }

                // The gap between the indices measures how many table points the view spans. For
                // 0.01 to 0.99 the gap is 19 - 5 = 14, which gives category 2, so only 0.01, 0.05,
                // 0.1, 0.2, 0.5, 0.8, 0.9, 0.95 and 0.99 are labelled.
                if (lastIndex - firstIndex >= 20)
                {
                    _category = 3;
                }
                else if (lastIndex - firstIndex >= 13)
                {
                    _category = 2;
                }
                else if (lastIndex - firstIndex >= 8)
                {
                    _category = 1;
                }
                else
                {
                    _category = 0;
                }

                if (_category > 3)
                    _category = 3;

                BuildLabelList(axis);

                Initialised = true;
            }
        }

        public override void BuildLabelList(IGraphAxis axis)
        {
            lock (AnnotationsLock)
            {
                Annotations.Clear();

                // The table is walked in its stored order of pairs, not by value, which is why the
                // list is sorted at the end.
                for (int i = 0; i < ProbPoint.Length; i++)
                {
                    Boolean success;

                    double v = ProbPoint[i].Value;
                    // Only table points inside the visible range, bounds included, become ticks.
                    success = v >= State.MinVisible && v <= State.MaxVisible;

                    if (success)
                    {
                        // The table value is converted to the axis value type before mapping, so
                        // its position uses the same conversion as plotted data.
                        object ann = PlotSupport.DoubleToValue(axis, v, out success);

                        if (success)
                        {
                            RAxisAnnotation annotation = new RAxisAnnotation();
                            annotation.LinearPos = this.AxisLinearMapValue(axis, ann, out success);

                            if (success)
                            {
                                annotation.dataValue = ann;

                                string dataLabel;
                                // Points below the category remain as ticks with an empty label.
                                if (ProbPoint[i].Level >= _category)
                                {
                                    annotation.TickType = TickType.Major;
                                    string txt;
                                    if (String.IsNullOrEmpty(axis.DataLabelFormatString))
                                    {
                                        txt = "{0:g4}";
                                    }
                                    else
                                    {
                                        txt = "{0:" + axis.DataLabelFormatString + "}";
                                    }
                                    dataLabel = String.Format(CultureInfo.CurrentCulture, txt, ann);
                                }
                                else
                                {
                                    annotation.TickType = TickType.Minor;
                                    dataLabel = String.Empty;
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
    }
}
