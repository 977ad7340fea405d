using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// This class represents the double representation object in an AspenCaseStorage
    /// database for a single double process variable, as configured by an IDoubleDR object.
    /// </summary>
    public class ProcessDoubleRepresentation
    {
        /// <summary>
        /// All settings live in this storage object. The getters substitute defaults when a stored
        /// field is null.
        /// </summary>
        private readonly AcsSeProcessDoubleRepresentation _dataModel;

        /// <summary>
        /// Construct a ProcessDoubleRepresentation.
        /// </summary>
        public ProcessDoubleRepresentation(AcsSeProcessDoubleRepresentation dataModel)
        {
            _dataModel = dataModel;
        }

        /// <summary>
        /// Convenient casting operator to obtain a DoubleRepresentation from this ProcessDoubleRepresentation.
        /// </summary>
        /// <param name="pdr">The ProcessDoubleRepresentation.</param>
        public static implicit operator DoubleRepresentation(ProcessDoubleRepresentation pdr)
        {
            // A null representation converts to the configuration-wide default rather than
            // throwing, so callers may cast a missing one.
            if (pdr == null)
                return CaseConfiguration.DefaultDefaultDoubleRepresentation;

            // The argument order must match the DoubleRepresentation constructor: format,
            // significant numbers, whole numbers, then the three flags.
            return new DoubleRepresentation(pdr.NumberFormat, pdr.NumNumbers, pdr.NumWholeNumbers, pdr.ThousandsSeparator, pdr.ShowLeadingZeros, pdr.ShowTrailingZeros);
        }

        /// <summary>
        /// The configured number format.
        /// </summary>
        public NumberFormat NumberFormat
        {
            // A null stored value maps to enum value 0.
            get { return (NumberFormat)(_dataModel.NumberFormat ?? 0); }
            set { _dataModel.NumberFormat = (int)value; }
        }

        /// <summary>
        /// The configured number of significant numbers.
        /// </summary>
        public int NumNumbers
        {
            // A null stored value defaults to 2 significant numbers.
            get { return _dataModel.NumNumbers ?? 2; }
            set { _dataModel.NumNumbers = value; }
        }

        /// <summary>
        /// The configurable number of numbers to the right of the decimal point
        /// when using MaxDpFixed and MinDpFixed.
        /// </summary>
        public int NumWholeNumbers
        {
            // Read-only here. A null stored value defaults to 1.
            get { return _dataModel.NumWholeNumbers ?? 1; }
        }

        /// <summary>
        /// Whether to use the thousands separator (e.g. "," in most US locales) to show magnitude.
        /// </summary>
        public bool ThousandsSeparator
        {
            // Each flag below defaults to false when the stored value is null.
            get { return _dataModel.ThousandsSeparator ?? false; }
            set { _dataModel.ThousandsSeparator = value; }
        }

        /// <summary>
        /// Whether to show leading zeros when using MinDp, MinDpFixed, NumWholeNumbers etc.
        /// </summary>
        public bool ShowLeadingZeros
        {
            get { return _dataModel.ShowLeadingZeros ?? false; }
            set { _dataModel.ShowLeadingZeros = value; }
        }

        /// <summary>
        /// Whether to show trailing zeros when using NumNumbers, MaxDpFixed, etc.
        /// </summary>
        public bool ShowTrailingZeros
        {
            get { return _dataModel.ShowTrailingZeros ?? false; }
            set { _dataModel.ShowTrailingZeros = value; }
        }
    }
}
