/*
 * Places tick marks and labels along a linear plot axis. Initialise works out a major and a minor
 * step from the axis state, either from requested interval counts or from the power of ten of the
 * visible span. It then moves the view and extent inward to whole major steps and calls
 * BuildLabelList. BuildLabelList walks the visible range in minor steps and marks each step that
 * lands on a major position as major. Each tick value goes through unmap, the label callback and
 * map to become an annotation, and both mappings use the axis map callback whenever one is set.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class LinearAxisAnnotator : GraphAxisAnnotator
    {
        /// <summary>
        /// Written only by the DataType setter, after its supported-type check passes.
        /// </summary>
        private PlotAxisDataType _dataType;

        public override double AxisLinearMapValue(
            IGraphAxis axis,
            object value,
            out Boolean valid)
        {
            // A map callback on the axis replaces the built-in conversion completely, and
            // AxisLinearUnmapValue follows the same rule.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            }
            else
            {
                return PlotSupport.ValueToDouble(axis, value, out valid);
            }
        }

        /// <summary>
        /// BuildLabelList uses this inverse to turn each tick position into a data value, then maps
        /// that value back with AxisLinearMapValue.
        /// </summary>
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
                return PlotSupport.DoubleToValue(axis, point, out valid);
            }
        }

        public override string AnnotatorType
        {
            get { return "Linear"; }
        }

        public override PlotAxisDataType SupportedDataTypes
        {
            get
            {
                return PlotAxisDataType.Number |
                    PlotAxisDataType.DateTime |
                    PlotAxisDataType.ElapsedTime |
                    PlotAxisDataType.TextLabel;
            }
        }

        public override PlotAxisDataType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                // Any bit outside the supported set makes the masked value differ, so a
                // combination is rejected as a whole; a value of zero passes.
                if ((value & SupportedDataTypes) != value)
                    throw new InvalidOperationException("Data type not supported by axis annotator");
                _dataType = value;
            }
        }

        public override void Initialise(IGraphAxis axis, bool reinitialise)
        {
            // Runs on the first call or when reinitialise is true; otherwise the existing state
            // and annotations are kept.
            if (!Initialised | reinitialise)
            {
                base.Initialise(axis, reinitialise);

                // The view is read before any step is worked out, because the snapping below
                // overwrites MinView and MaxView.
                double visibleMinimum = State.MinView;
                double visibleMaximum = State.MaxView;

                // Positive step values are read as counts, not sizes: MajorStep is the number of
                // major intervals across the extent and MinorStep the number of minor ticks inside
                // each one. With an extent of 0 to 100, MajorStep 5 and MinorStep 4, the major
                // step becomes 100 / 5 = 20 and the minor step 20 / 5 = 4.
                if (State.MajorStep > 0.0 || State.MinorStep > 0.0)
                {
                    // Specfied intervals
                    if (State.MajorStep > 0.0)
                        State.MajorStep = (State.MaxExtent - State.MinExtent) / State.MajorStep;
                    else
                        State.MajorStep = State.MaxExtent - State.MinExtent; // single partition

                    // A minor count of -1 or less would leave a zero or negative divisor, so a
                    // fixed minor step of 0.1 is used instead.
                    if (State.MinorStep + 1.0 > 0.0)
                        State.MinorStep = State.MajorStep / (State.MinorStep + 1.0);
                    else
                        State.MinorStep = 0.1;
                }
                else
                {
                    // Automatically determine intervals
                    if (axis.DataType == PlotAxisDataType.TextLabel)
                    {
                        // Text labels sit at whole-number positions, so every integer gets a tick.
                        State.MajorStep = 1.0;
                        State.MinorStep = 1.0;
                    }
                    else
                    {
                        double power;
                        // power is the largest power of ten not above the span, whichever way
                        // round the view runs: a view of 0 to 35 gives 10. An empty span leaves
                        // power at zero.
                        if (visibleMaximum > visibleMinimum)
                            power = Math.Pow(10, Math.Floor(Math.Log10(visibleMaximum - visibleMinimum)));
                        else if (visibleMaximum < visibleMinimum)
                            power = Math.Pow(10, Math.Floor(Math.Log10(visibleMinimum - visibleMaximum)));
                        else
                            power = 0;

                        double range;
                        // For an increasing view, range is the span measured in units of power,
                        // from 1 up to 10. A decreasing view gives a negative range, which falls
                        // through to the finest spacing.
                        if (power != 0.0)
                            range = (visibleMaximum - visibleMinimum) / power;
                        else
                            range = 1.0;

                        // Wider spans get coarser steps. A view of 0 to 35 gives range 3.5,
                        // spacing 2, a major step of 5 and a minor step of 2.5. A view of 0 to 80
                        // gives range 8, spacing 0, and steps of 20 and 5.
                        int spacing;
                        if (range > 7.0)
                            spacing = 0;
                        else if (range > 5.0)
                            spacing = 1;
                        else if (range > 3.0)
                            spacing = 2;
                        else if (range > 2.0)
                            spacing = 3;
                        else
                            spacing = 4;

                        // In every case here the minor step divides the major step exactly, so the
                        // minor walk in BuildLabelList lands on each major position.
                        switch (spacing)
                        {
                            case 0:
                                State.MajorStep = 2.0 * power;
                                State.MinorStep = 0.5 * power;
                                break;

                            case 1:
                                State.MajorStep = 1.0 * power;
                                State.MinorStep = 0.5 * power;
                                break;

                            case 2:
                                State.MajorStep = 0.5 * power;
                                State.MinorStep = 0.25 * power;
                                break;

                            case 3:
                                State.MajorStep = 0.5 * power;
                                State.MinorStep = 0.1 * power;
                                break;

                            case 4:
                                State.MajorStep = 0.2 * power;
                                State.MinorStep = 0.1 * power;
                                break;

                            default:
                                State.MajorStep = 1;
                                State.MinorStep = 0.1;
                                break;
                        }
                    }
                }
                // The view moves inward to whole major steps: a view of 3 to 37 with a major step
                // of 5 becomes 5 to 35. The extent is rounded the same way.
                if (State.MajorStep != 0.0)
                {
                    State.MinView = State.MajorStep * Math.Ceiling(visibleMinimum / State.MajorStep);
                    State.MinExtent = State.MajorStep * Math.Ceiling(State.MinExtent / State.MajorStep);
                    State.MaxView = State.MajorStep * Math.Floor(visibleMaximum / State.MajorStep);
                    State.MaxExtent = State.MajorStep * Math.Floor(State.MaxExtent / State.MajorStep);
                }
                else
                {
                    // A zero major step comes from a zero view span, where power stays at zero.
                    // Nothing can be divided by it, so the axis falls back to 0 to 1 with unit
                    // steps.
                    State.MajorStep = State.MinorStep = 1.0;
                    State.MinView = 0;
                    State.MinExtent = 0;
                    State.MaxView = 1;
                    State.MaxExtent = 1;
                }

                // The detail range comes from the visible range, not from the snapped view.
                State.MinDetail = State.MinVisible;
                State.MaxDetail = State.MaxVisible;

                BuildLabelList(axis);
                Initialised = true;
            }
        }

        /// <summary>
        /// Rebuilds Annotations from the current State steps. It needs a non-zero MajorStep, as
        /// Initialise leaves it, because every tolerance test divides by it.
        /// </summary>
        public override void BuildLabelList(IGraphAxis axis)
        {
            // Clearing, refilling and sorting all happen under AnnotationsLock, so code that takes
            // the same lock sees only a finished list.
            lock (AnnotationsLock)
            {
                Annotations.Clear();

                // visibleMinimum marks the next expected major position. The walk starts one major
                // step below it, so minor ticks between the visible edge and the first major
                // position are produced too.
                double visibleMinimum = Math.Min(State.MinView, State.MaxView);
                double minimumTick = visibleMinimum - State.MajorStep;
                double visibleMaximum = Math.Max(State.MaxVisible, State.MinVisible);
                double extentMinimum = Math.Min(State.MaxVisible, State.MinVisible);

                // A marker that lies below the visible range moves up one step; the walk still
                // starts from the earlier value.
                if (visibleMinimum < extentMinimum)
                    visibleMinimum += State.MajorStep;

                // Both bounds are compared in units of MajorStep with a tolerance of a millionth
                // of a step, so a tick that misses an edge only by rounding still counts.
                while ((minimumTick - visibleMaximum) / State.MajorStep <= 1E-6)
                {
                    if ((minimumTick - extentMinimum) / State.MajorStep >= -1E-6)
                    {
                        RAxisAnnotation annotation = new RAxisAnnotation();
                        double dataValue = minimumTick;
                        TickType tickType;
                        Boolean success;
                        string dataLabel = "";

                        // Ticks that should be zero often arrive as tiny remainders of repeated
                        // additions. Anything below 1e-8 of the larger visible bound is set to
                        // exactly zero so that it is labelled 0.
                        if (Math.Abs(dataValue) / Math.Max(Math.Abs(State.MinVisible), Math.Abs(State.MaxVisible)) < 1e-8)
                            dataValue = 0;

                        object ann = AxisLinearUnmapValue(axis, dataValue, out success);
                        // The marker moves on at every major position, also where the value there
                        // cannot be unmapped, so later major ticks still match it.
                        bool majorTick = Math.Abs((minimumTick - visibleMinimum) / State.MajorStep) < 1E-6;
                        if (majorTick)
                            visibleMinimum += State.MajorStep;

                        if (success)
                        {
                            if (majorTick)
                            {
                                string txt;
                                // Without an axis format string, labels show up to four
                                // significant digits. An axis format string is placed inside the
                                // same composite-format braces.
                                if (String.IsNullOrEmpty(axis.DataLabelFormatString))
                                {
                                    txt = "{0:g4}";
                                }
                                else
                                {
                                    txt = "{0:" + axis.DataLabelFormatString + "}";
                                }
                                dataLabel = String.Format(CultureInfo.CurrentCulture, txt, ann);
                                tickType = TickType.Major;
                            }
                            else
                                tickType = TickType.Minor;

                            // The callback can rewrite the label, replace the value, or drop the
                            // tick by clearing success.
                            if (axis.LabelCallback != null)
                                axis.LabelCallback.AxisLabelCallback(
                                    axis,
                                    ann,
                                    ref dataLabel,
                                    ref ann,
                                    ref success);

                            if (success)
                            {
                                // The value that comes back from the callback is mapped again, so
                                // a callback that changes a value also moves its tick.
                                annotation.LinearPos = AxisLinearMapValue(axis, ann, out success);

                                if (success)
                                {
                                    annotation.dataValue = ann;
                                    annotation.Label = dataLabel;
                                    annotation.TickType = tickType;

                                    Annotations.Add(annotation);
                                }
                            }
                        }
                    }

                    // A minor step below the floating-point resolution of a large tick leaves the
                    // tick unchanged. In that case the step is scaled by 10, 100 and so on until
                    // the tick moves, which keeps the loop from stalling.
                    double tick = minimumTick;

                    minimumTick += State.MinorStep;

                    for (int factor = 10; tick == minimumTick; factor *= 10)
                        minimumTick += State.MinorStep * factor;
                }

                Annotations.Sort();
            }
        }

        /// <summary>
        /// Picks a general format with enough significant digits to tell neighbouring labels apart
        /// when the values are large compared with the visible span.
        /// </summary>
        public override string RecommendedFormatString
        {
            get
            {
                string standardFormatString = base.RecommendedFormatString;

                // A reversed or empty visible range keeps the format string from the base class.
                if (State.MinVisible < State.MaxVisible)
                {
                    int maxSigFig = 3;

                    // width counts the digits by which the larger magnitude outweighs the span,
                    // plus two. A visible range of 1000 to 1001 gives a ratio of 1001, a width of
                    // 5 and "g6". A range of 0 to 100 gives a ratio of 1, a width of 2 and "g4",
                    // which is the three-digit floor plus one.
                    int width = (int)Math.Log10(Math.Max(Math.Abs(State.MaxVisible), Math.Abs(State.MinVisible)) / (State.MaxVisible - State.MinVisible)) + 2;

                    int precision = Math.Max(maxSigFig, width) + 1;

                    standardFormatString = "g" + precision.ToString(CultureInfo.InvariantCulture);
                }

                return standardFormatString;
            }
        }
    }

}
