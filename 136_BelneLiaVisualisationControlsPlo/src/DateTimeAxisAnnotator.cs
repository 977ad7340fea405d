/*
 * Annotates a DateTime axis. Initialise turns the axis' current view range back into DateTimes and
 * asks DateTimeAxisHelpers.RecommendAxis for minor ticks, major ticks and labels. BuildLabelList
 * then merges those ticks in time order into the base Annotations list while holding
 * AnnotationsLock. Values go to and from linear positions through the axis' MapCallback when one
 * is set, and through PlotSupport otherwise. BuildLabelList reads _recommendations without
 * checking it, so it relies on Initialise having produced them first.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
    using System;
    using BelneLia.Visualisation.Controls.Support;
    public class DateTimeAxisAnnotator : GraphAxisAnnotator
    {
        /// <summary>
        /// Stays null until Initialise gets a result from RecommendAxis; until then the format
        /// falls back to "g".
        /// </summary>
        private DateTimeAxisRecommendations _recommendations = null;

        public override double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
        {
            // A callback on the axis takes precedence over the default DateTime conversion, in
            // both directions.
            if (axis.MapCallback != null)
            {
                return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
            }
            else
            {
                return PlotSupport.ValueToDouble(axis, value, out valid);
            }
        }
        public override object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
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
            get
            {
                return "DateTime";
            }
        }
        public override PlotAxisDataType SupportedDataTypes
        {
            get
            {
                return PlotAxisDataType.DateTime;
            }
        }
        public override PlotAxisDataType DataType
        {
            get
            {
                return PlotAxisDataType.DateTime;
            }
            set
            {
                // The value is only checked, never stored: DateTime passes, and any value with a
                // flag outside DateTime throws. The getter always reports DateTime.
                if ((value & SupportedDataTypes) != value)
                {
                    throw new InvalidOperationException("Data type not supported by axis annotator");
                }
            }
        }
        public override string RecommendedFormatString
        {
            get
            {
                if (_recommendations != null && !string.IsNullOrEmpty(this._recommendations.Format))
                {
                    return _recommendations.Format;
                }
                else
                {
                    // "g" is the .NET general date with short time pattern.
                    return "g";
                }
            }
        }
        public override void BuildLabelList(IGraphAxis axis)
        {
            lock (base.AnnotationsLock)
            {
                base.Annotations.Clear();

                int minorIndex, majorIndex;
                minorIndex = majorIndex = 0;

                DateTime minorValue = default(DateTime);
                DateTime majorValue = default(DateTime);
                string majorText = string.Empty;

                bool minorExists = true;
                bool majorExists = true;

                // Two-pointer merge of the Minor and Major arrays, where Annotation runs parallel
                // to Major. When one index runs out, its flag goes false and its value keeps the
                // last entry read. The loop ends on the pass where neither tick remains.
                while (minorExists || majorExists)
                {
                    if (minorIndex < _recommendations.Minor.Length)
                    {
                        minorValue = _recommendations.Minor[minorIndex];
                    }
                    else
                    {
                        minorExists = false;
                    }
                    if (majorIndex < _recommendations.Major.Length)
                    {
                        majorValue = _recommendations.Major[majorIndex];
                        majorText = _recommendations.Annotation[majorIndex];
                    }
                    else
                    {
                        majorExists = false;
                    }
                    bool valid;
                    RAxisAnnotation tick = new RAxisAnnotation();

                    //  Add the minor tick when it comes before the next major tick.
                    if (minorExists && (minorValue < majorValue || !majorExists))
                    {
                        tick.LinearPos = AxisLinearMapValue(axis, minorValue, out valid);
                        if (valid)
                        {
                            tick.TickType = TickType.Minor;
                            tick.Label = string.Empty;
                            tick.dataValue = minorValue;
                            Annotations.Add(tick);
                        }
                        // The index advances even when mapping failed, so a tick that cannot be
                        // mapped is dropped instead of retried.
                        minorIndex++;
                        continue;
                    }

                    //  Otherwise add the major tick.
                    if (majorExists)
                    {
                        tick.LinearPos = AxisLinearMapValue(axis, majorValue, out valid);
                        if (valid)
                        {
                            tick.TickType = TickType.Major;
                            tick.Label = majorText;
                            tick.dataValue = majorValue;
                            Annotations.Add(tick);
                        }
                        majorIndex++;
                    }
                }

                //  Ensure that the annotations are sorted
                //  in a way that will map to the screen in order.
                Annotations.Sort();
            }
        }
        public override void Initialise(IGraphAxis axis, bool reinitialise)
        {
            // Runs once unless reinitialise is passed. The base is initialised first, and State is
            // then read for the view range.
            if (!Initialised || reinitialise)
            {
                base.Initialise(axis, reinitialise);
                double min = State.MinView;
                double max = State.MaxView;
                
                try
                {
                    bool v;
                    // The validity flags are ignored. If the unmapped value is not a DateTime, the
                    // cast throws and the catch below skips the rest of the setup.
                    DateTime minValue = (DateTime)AxisLinearUnmapValue(axis, min, out v);
                    DateTime maxValue = (DateTime)AxisLinearUnmapValue(axis, max, out v);
                    DateTimeRange range = new DateTimeRange(minValue, maxValue);

                    _recommendations = DateTimeAxisHelpers.RecommendAxis(range, 300);

                    // The detail range is set to match the visible range.
                    State.MinDetail = State.MinVisible;
                    State.MaxDetail = State.MaxVisible;

                    BuildLabelList(axis);
                }
                catch
                {
                }

                // Set even after an exception, so a failed setup is not attempted again unless
                // reinitialise is passed.
                Initialised = true;
            }
        }
    }
}
