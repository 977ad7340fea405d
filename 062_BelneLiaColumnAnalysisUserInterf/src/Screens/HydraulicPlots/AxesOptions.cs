/*
 * Holds the minimum and maximum limits of a plot's X and Y axes as four doubles, set either all at
 * once through the four-argument constructor or one at a time through the properties. Two
 * instances are equal when all four limits match, and IsZero reports whether every limit is
 * exactly zero. A private helper turns a single value into fixed four-decimal display text, or
 * into an empty string for excluded values.
 */
using System;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// This class is used to represent XY Axes max/min parameters
    /// </summary>
    public class AxesOptions : INotifyPropertyChanged
    {
        #region public events
        #region public event PropertyChangedEventHandler PropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion public event PropertyChangedEventHandler PropertyChanged
        #endregion public events

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="info">The info.</param>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AxesOptions" /> class.
        /// </summary>
        public AxesOptions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AxesOptions" /> class.
        /// </summary>
        /// <param name="xmin">The xmin.</param>
        /// <param name="xmax">The xmax.</param>
        /// <param name="ymin">The ymin.</param>
        /// <param name="ymax">The ymax.</param>
        public AxesOptions(double xmin, double xmax, double ymin, double ymax)
        {
            // Assigns the backing fields directly, so the setters' change check is not run during
            // construction; the parameterless constructor instead leaves all four limits at 0.0,
            // which makes IsZero true.
            _XMin = xmin;
            _XMax = xmax;
            _YMin = ymin;
            _YMax = ymax;
        }

        private double _XMin;

        /// <summary>
        /// Gets or sets the XMin.
        /// </summary>
        /// <value>The XMin.</value>
        public double XMin
        {
            set
            {
                // The value is stored only when it differs. Because != is false whenever either
                // side is NaN, assigning NaN over any value always stores it, and assigning
                // anything over NaN stores it as well.
                if (_XMin != value)
                {
                    _XMin = value;
                }
            }
            get
            {
                return _XMin;
            }
        }

        private double _XMax;

        /// <summary>
        /// Gets or sets the XMax.
        /// </summary>
        /// <value>The XMax.</value>
        public double XMax
        {
            set
            {
                if (_XMax != value)
                {
                    _XMax = value;
                }
            }
            get
            {
                return _XMax;
            }
        }

        private double _YMin;

        /// <summary>
        /// Gets or sets the YMin.
        /// </summary>
        /// <value>The YMin.</value>
        public double YMin
        {
            set
            {
                if (_YMin != value)
                {
                    _YMin = value;
                }
            }
            get
            {
                return _YMin;
            }
        }

        private double _YMax;

        /// <summary>
        /// Gets or sets the YMax.
        /// </summary>
        /// <value>The YMax.</value>
        public double YMax
        {
            set
            {
                if (_YMax != value)
                {
                    _YMax = value;
                }
            }
            get
            {
                return _YMax;
            }
        }

        /// <summary>
        /// Determines whether two object instances are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type fails this test, so the cast below
            // always yields a non-null instance.
            if (!(obj is AxesOptions))
            {
                return false;
            }
            AxesOptions aoOther = obj as AxesOptions;

            // double.Equals treats two NaN values as equal and also treats 0.0 and -0.0 as equal,
            // so two instances whose limits are both NaN still compare equal; the first limit that
            // differs returns false.
            if (!XMax.Equals(aoOther.XMax))
            {
                return false;
            }
            if (!XMin.Equals(aoOther.XMin))
            {
                return false;
            }
            if (!YMin.Equals(aoOther.YMin))
            {
                return false;
            }
            if (!YMax.Equals(aoOther.YMax))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// <remarks> All double value must be zero</remarks>
        /// Is zero.
        /// </summary>
        public bool IsZero()
        {
            // Each limit must equal exactly 0.0. A limit of -0.0 passes, while a tiny value such
            // as 1E-12, or NaN, fails and returns false at the first limit that is not zero.
            double zero = 0.0;

            if (!XMax.Equals(zero))
            {
                return false;
            }
            if (!XMin.Equals(zero))
            {
                return false;
            }
            if (!YMin.Equals(zero))
            {
                return false;
            }
            if (!YMax.Equals(zero))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a hash code based on the contents of the instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns String.Empty when the value is 1E+35 or negative, otherwise the value formatted with four decimals.
        /// </summary>
        private string GetFormatDisplayValue(double val, int qtint)
        {
            double Total_MinVal = val;

            // Only the exact value 1E+35 and negative values are blanked. For example, 2.5 gives
            // "2.5000", 0 gives "0.0000", -0.1 gives an empty string, and 1E+34 is still formatted
            // as a number.
            if (Total_MinVal == 1E+35 || Total_MinVal < 0)
            {
                return String.Empty;
            }
            return Total_MinVal.ToString("f4");
        }
    }
}
