/*
 * Places tick marks and labels along a logarithmic axis, one decade at a time. Initialise tries
 * ever coarser layouts until no more than ten ticks fall inside the view. It then packs its choice
 * into State: the tens part of MajorStep is the factor between decades that are walked, and the
 * rest is the multiplier step for major ticks. The part of MinorStep beyond its tens is the
 * multiplier step between all ticks. BuildLabelList unpacks these numbers and walks multipliers
 * from 1 to just under 10 in each decade across the extent. Mapping uses the axis map callback
 * when one is set, and the log conversion in PlotSupport otherwise.
 */
using System;
using System.Globalization;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class LogarithmicAxisAnnotator : GraphAxisAnnotator
    {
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
                return PlotSupport.ValueToLogDouble(axis, value, out valid);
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
                return PlotSupport.LogDoubleToValue(axis, point, out valid);
            }
        }
        public override string AnnotatorType
        {
            get { return "Logarithmic"; }
        }

        public override PlotAxisDataType SupportedDataTypes
        {
            get
            {
                return PlotAxisDataType.Number;
            }
        }

        /// <summary>
        /// Always reports Number; the setter only rejects types outside Number and stores nothing.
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
                    throw new InvalidOperationException("Data type not supported by axis annotator");
            }
        }

        public override void BuildLabelList(IGraphAxis axis)
        {
            lock (AnnotationsLock)
            {
                Annotations.Clear();

                // Unpacks the steps that Initialise packed. A MajorStep of 12 splits into a decade
                // factor of 10 and a major multiplier step of 2. A MinorStep of 10.5 leaves a
                // minor multiplier step of 0.5.
                double majorStep = Math.Floor(State.MajorStep / 10.0) * 10.0;
                double zeroMajorStep = State.MajorStep - majorStep;
                double minorDecadeStep = Math.Floor(State.MinorStep / 10.0) * 10.0;
                double zeroMinorStep = State.MinorStep - minorDecadeStep;

                // The walk starts at the extent minimum, which Initialise rounds down to a power
                // of ten.
                double minimumTick = State.MinExtent;
                double tick;
                string dataLabel;

                // A start of zero, left by a view or extent that begins at zero, never grows, so
                // no decade is walked from it.
                while (minimumTick > 0.0 && minimumTick <= State.MaxExtent)
                {
                    double multiplier = 1.0;

                    // Multipliers rise from 1 in minor steps and stop before 10, so the next
                    // decade's first tick is not produced twice.
                    while (multiplier <= 9.99 && minimumTick * multiplier <= State.MaxExtent)
                    {
                        tick = minimumTick * multiplier;
                        dataLabel = "";
                        object ann = tick;
                        TickType tickType;

                        // Multiplier 1 is always major, and other multipliers are major when they
                        // are a whole multiple of the major step. With steps of 2 and 0.5,
                        // multipliers 1, 1.5, 2 … 9.5 give major ticks at 1, 2, 4, 6 and 8.
                        if (multiplier == 1.0 || Math.Abs(multiplier / zeroMajorStep - Math.Round(multiplier / zeroMajorStep)) < 1E-06)
                        {
                            tickType = TickType.Major;
                            string txt;
                            if (String.IsNullOrEmpty(axis.DataLabelFormatString))
                            {
                                txt = "{0:g4}";
                            }
                            else
                            {
                                txt = "{0:" + axis.DataLabelFormatString + "}";
                            }
                            // The label is formatted from the raw tick, before any callback
                            // changes it.
                            dataLabel = String.Format(CultureInfo.CurrentCulture, txt, tick);
                        }
                        else
                        {
                            tickType = TickType.Minor;
                        }

                        // Starts as true, so without a label callback every tick within the extent
                        // is kept as long as it maps.
                        Boolean success = true;

                        if (axis.LabelCallback != null)
                            axis.LabelCallback.AxisLabelCallback(
                                axis,
                                ann,
                                ref dataLabel,
                                ref ann,
                                ref success);

                        if (success)
                        {
                            RAxisAnnotation annotation = new RAxisAnnotation();

                            // The value returned by the callback, not the raw tick, sets the
                            // position.
                            annotation.LinearPos = this.AxisLinearMapValue(axis, ann, out success);

                            if (success)
                            {
                                annotation.dataValue = ann;
                                annotation.Label = dataLabel;
                                annotation.TickType = tickType;
                                Annotations.Add(annotation);
                            }
                        }

                        multiplier += zeroMinorStep;
                    }

                    // Moves on by the decade factor: 10 for neighbouring decades, and 100 or more
                    // when decades are skipped.
                    minimumTick *= majorStep;
                }
                Annotations.Sort();
            }
        }


        /// <summary>
        /// Upper limit on ticks inside the view; finding an eleventh one forces a coarser layout.
        /// </summary>
        private const int MaxLabels = 10;


        public override void Initialise(IGraphAxis axis, bool reinitialise)
        {
            if (!Initialised | reinitialise)
            {
                base.Initialise(axis, reinitialise);

                double visibleMinimum = State.MinView;
                double visibleMaximum = State.MaxView;

                // decade is the power of ten at or below the view minimum, so 0.03 gives 0.01.
                // Tick counting starts there.
                double power = Math.Floor(Math.Log10(visibleMinimum));
                double decade = Math.Pow(10.0, power);

                // Both steps start as a factor of one decade; only case 8 and the later passes
                // change them.
                State.MajorStep = 10.0;
                State.MinorStep = 10.0;

                double baseMajorStep = 0.0;
                double baseMinorStep = 0.0;
                int adjust = 1;
                bool retry = true;

                while (retry)
                {
                    double firstStep = 0.0;

                    // Each retry moves to the next layout. Cases 1 to 7 widen the multiplier steps
                    // within a decade. Case 8 also jumps two decades at a time. From 9 on, every
                    // pass multiplies both decade factors by ten again and keeps the multiplier
                    // steps of case 8.
                    switch (adjust)
                    {
                        case 1:
                            baseMajorStep = 0.1;
                            baseMinorStep = 0.02;
                            break;
                        case 2:
                            baseMajorStep = 0.2;
                            baseMinorStep = 0.05;
                            break;
                        case 3:
                            baseMajorStep = 0.5;
                            baseMinorStep = 0.1;
                            break;
                        case 4:
                            baseMajorStep = 1.0;
                            baseMinorStep = 0.2;
                            break;
                        case 5:
                            baseMajorStep = 2.0;
                            baseMinorStep = 0.5;
                            break;
                        case 6:
                            baseMajorStep = 5.0;
                            baseMinorStep = 1.0;
                            break;
                        case 7:
                            baseMajorStep = 9.9;
                            baseMinorStep = 2.0;
                            break;
                        case 8:
                            baseMajorStep = 9.9;
                            baseMinorStep = 9.9;

                            State.MajorStep = 100.0;
                            State.MinorStep = 10.0;
                            break;

                        default:
                            State.MajorStep = State.MajorStep * 10.0;
                            State.MinorStep = State.MinorStep * 10.0;
                            break;
                    }


                    // For steps of 2 and 5, a one-time extra step of -1 makes the multipliers
                    // after 1 land on multiples of the step: 1, 2, 4, 6, 8 rather than 1, 3, 5, 7,
                    // 9.
                    if (baseMajorStep > 1.1 && baseMajorStep < 9.0)
                    {
                        firstStep = -1.0;
                    }

                    int labelCount = 0;
                    retry = false;

                    double minimumTick = decade;

                    while (minimumTick <= visibleMaximum && !retry)
                    {
                        double minorStep = firstStep;
                        double multiplier = 1.0;

                        while (multiplier <= 9.99)
                        {
                            double tick = minimumTick * multiplier;

                            // Only ticks inside the view count toward the limit; ticks in the
                            // first decade that fall below the view minimum are walked but not
                            // counted.
                            if (tick >= visibleMinimum && tick <= visibleMaximum)
                            {
                                if (labelCount < MaxLabels)
                                {
                                    labelCount++;
                                }
                                else
                                {
                                    retry = true;
                                    break;
                                }
                            }

                            if (tick >= visibleMaximum)
                            {
                                break;
                            }

                            // The extra first step is applied once per decade, right after
                            // multiplier 1, and then cleared.
                            multiplier += minorStep;
                            minorStep = 0.0;
                            multiplier += baseMajorStep;
                        }

                        minimumTick *= State.MajorStep;
                    }

                    // adjust stops rising at 9, so later retries all take the default case and
                    // widen the decade factor again until the count fits.
                    if (retry && adjust < 9)
                    {
                        adjust++;
                    }
                }

                // Packs the chosen layout into the two steps: adjust 5 gives MajorStep 10 + 2 = 12
                // and MinorStep 10 + 0.5 = 10.5, and adjust 8 gives 100 + 9.9 = 109.9 and 10 + 9.9
                // = 19.9.
                State.MajorStep = State.MajorStep + baseMajorStep;
                State.MinorStep = State.MinorStep + baseMinorStep;
                // The view starts at the lower decade but not below the visible minimum, and it
                // ends at the view maximum capped by the visible maximum.
                State.MinView = decade;

                if (State.MinView < State.MinVisible)
                    State.MinView = State.MinVisible;

                State.MaxView = visibleMaximum;

                if (State.MaxView > State.MaxVisible)
                    State.MaxView = State.MaxVisible;

                // Rounding the extent minimum down to a power of ten makes BuildLabelList begin
                // each decade at multiplier 1.
                State.MinExtent = Math.Pow(10.0, Math.Floor(Math.Log10(State.MinExtent)));
                State.MaxExtent = State.MaxExtent;
                State.MinDetail = State.MinView;
                State.MaxDetail = State.MaxView;

                BuildLabelList(axis);
                Initialised = true;
            }
        }
    }

}
