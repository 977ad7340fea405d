using System;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Dialogs;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class DateTimeAxisAnnotator : GraphAxisAnnotator
	{
		public DateTimeAxisAnnotator() { }

        /// <summary>
        /// Map a value onto a linear pixel position
        /// </summary>
        /// <param name="axis">The axis the mapping is for</param>
        /// <param name="value">The value</param>
        /// <param name="valid">Returns true if the value could be mapped, otherwise false</param>
        /// <returns>The position on the axis if valid</returns>
        public override double AxisLinearMapValue(IGraphAxis axis, object value, out bool valid)
		{
			// A map callback on the axis, if set, overrides the built-in value conversion.
			if (axis.MapCallback != null)
			{
				return axis.MapCallback.AxisLinearMapCallback(axis, value, out valid);
			}

			return PlotSupport.ValueToDouble(axis, value, out valid);
		}

        /// <summary>
        /// Unmap a linear pixel position onto an axis value
        /// </summary>
        /// <param name="axis">The axis the unmapping is for</param>
        /// <param name="point">The position on the axis</param>
        /// <param name="valid">Returns true if the value is valid, otherwise false</param>
        /// <returns>The value on the axis if valid</returns>
        public override object AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid)
		{
			if (axis.MapCallback != null)
			{
				return axis.MapCallback.AxisLinearUnmapCallback(axis, point, out valid);
			}

			return PlotSupport.DoubleToValue(axis, point, out valid);
		}

		public override string AnnotatorType
		{
			get
			{
				return "DateTime";
			}
		}

		/// <summary>
		/// Returns the supported data types, if the axis data type doesn't match then an exception will be generated
		/// </summary>
		public override PlotAxisDataType SupportedDataTypes
		{
			get
			{
				return PlotAxisDataType.DateTime;
			}
		}

        /// <summary>
        /// Gets or sets the data type,
        /// should only be set to values supported by the annotator
        /// </summary>
        public override PlotAxisDataType DataType
        {
            get
            {
                return PlotAxisDataType.DateTime;
            }
            set
            {
                // Only DateTime is accepted, and the value is never stored because the getter is
                // fixed.
                if ((value & SupportedDataTypes) != value)
                {
                    throw new InvalidOperationException("Data type not supported by axis annotator");
                }
            }
        }

		/// <summary>
		/// Returns the format string best suited for annotations
		/// </summary>
		public override string RecommendedFormatString
		{
			get
			{
				// Falls back to the general date-time format when the recommendations give no
				// format.
				if (string.IsNullOrEmpty(_recommendations.Format))
				{
					return "g";
				}
				else
				{
					return _recommendations.Format;
				}
			}
		}

		public override void BuildLabelList(IGraphAxis axis)
		{
			lock (AnnotationsLock)
			{
				// clear the current area,
				Annotations.Clear();

				// here we iterate through the dates as recommended by the recommendations object
				int minor = 0;
				// Minor and major dates are merged like two sorted lists, adding one record per
				// pass.
				int major = 0;
				DateTime minorSec = new DateTime();
				DateTime majorSec = new DateTime();
				string majorLen = string.Empty;
				bool minorOk = true;
				bool majorOk = true;
				while ((minorOk == true) || (majorOk == true)) // on the end of each loop we need moving along
				{
					// Once a list runs out its last date stays in the local, but the ok flag keeps
					// it from being used.
					if (minor < _recommendations.Minor.Length)
					{
						minorSec = _recommendations.Minor[minor];
					}
					else
					{
						minorOk = false;
					}
					if (major < _recommendations.Major.Length)
					{
						majorSec = _recommendations.Major[major];
						// Annotation is indexed with the major index, so it must be at least as
						// long as Major.
						majorLen = _recommendations.Annotation[major];
					}
					else
					{
						majorOk = false;
					}
					RAxisAnnotation record = new RAxisAnnotation();
					if (minorOk == true)
					{
						// we insert this one first if:
						if ((minorSec < majorSec) ||
							(majorOk == false))
						{
							bool isMapped;
							// Dates the axis cannot map are skipped, but the index still moves on
							// so the loop ends.
							record.LinearPos = AxisLinearMapValue(axis, minorSec, out isMapped);
							if (isMapped == true)
							{
								record.TickType = TickType.Minor;
								record.Label = string.Empty;
								record.dataValue = minorSec;
								Annotations.Add(record);
							}
							++minor; // Move the minor ticks along
							// Starts the next pass before the major date is added, so a new record
							// is made for each annotation.
							continue; // only allow one at a time
						}
					}
					if (majorOk == true)
					{
						bool isMapped;
						record.LinearPos = AxisLinearMapValue(axis, majorSec, out isMapped);
						if (isMapped == true)
						{
							record.TickType = TickType.Major;
							record.Label = majorLen;
							record.dataValue = majorSec;
							Annotations.Add(record);
						}

						++major;
					}
				}
				// Important to sort the items so we don't have to worry about sorting the series
				Annotations.Sort();
			}
		}

		public override void Initialise(IGraphAxis axis, bool reinitialise)
		{
			if ((Initialised == false) || (reinitialise == true))
			{
				// The base call sets up State, whose view limits are read just below.
				base.Initialise (axis, reinitialise);

				double viewMin = State.MinView;
				double viewMax = State.MaxView;

				bool valid;
				// Both ends of the view are turned back into dates; the casts need the unmap to
				// return DateTime.
				DateTime dtMin = (DateTime)AxisLinearUnmapValue(axis, viewMin, out valid);
				DateTime dtMax = (DateTime)AxisLinearUnmapValue(axis, viewMax, out valid);

				DateTimeRange visible = new DateTimeRange(dtMin, dtMax);

				// Calculate the 'detailed range'
				// From and to are the desired full range of dates for the 'Visible' range
				// The data range which will be displayed on screen
				_recommendations = DateTimeAxis.RecommendAxis(visible, 300);

				// The detailed range is set to the visible range, so the detail is never wider
				// than what is shown.
				State.MinDetail = State.MinVisible;
				State.MaxDetail = State.MaxVisible;

				BuildLabelList(axis);

				Initialised = true;
			}
		}

		private DateTimeAxisRecommendations _recommendations;
	}
}
