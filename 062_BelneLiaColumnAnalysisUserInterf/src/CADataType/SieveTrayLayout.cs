/*
 * Holds sieve tray inputs: the hole diameter, the fraction of hole area to active area, the number
 * of holes, and a plain int named HoleAreaNumberSpec. Unlike the diameter, the fraction and the
 * hole count have public setters, so callers can replace those objects.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
   /// <summary>
    /// Sieve TrayLayout
    /// </summary>
    public class SieveTrayLayout
    {
        #region Private Data Member

        private CARealVariable _HoleDiameter = new CARealVariable("HoleDiameter", QuantityTypeEnum.Length);
        private CARealVariable _HoleAreaToActiveAreaFraction = new CARealVariable("HoleAreaToActiveAreaFraction", QuantityTypeEnum.None);
        private CAIntegerVariable _NumberOfHoles = new CAIntegerVariable("NumberOfHoles");
        /// <summary>
        /// A plain int with no empty state, so it defaults to 0.
        /// </summary>
        private int _HoleAreaNumberSpec;

        #endregion

        #region Public Properties

        /// <summary>
        /// Sieve Pore Diameter
        /// </summary>
        public CARealVariable HoleDiameter
        {
            get { return this._HoleDiameter; }
        }
        
        /// <summary>
        /// Ratio of Sieve Hole Area to Tray Active Area
        /// </summary>
        public CARealVariable HoleAreaToActiveAreaFraction
        {
            get { return _HoleAreaToActiveAreaFraction; }
            // Any replacement must not be null, since Equals calls methods on this variable
            // directly.
            set { _HoleAreaToActiveAreaFraction = value; }
        }
        
        /// <summary>
        /// Total Number of Sieve Holes
        /// </summary>
        public CAIntegerVariable NumberOfHoles
        {
            get { return _NumberOfHoles; }
            set { _NumberOfHoles = value; }
        }

        public int HoleAreaNumberSpec
        {
            get { return _HoleAreaNumberSpec; }
            set { _HoleAreaNumberSpec = value; }
        }

        /// <summary>
        /// Returns false for null or a non-SieveTrayLayout object, then compares HoleDiameter, the
        /// area fraction and NumberOfHoles, stopping at the first difference; HoleAreaNumberSpec
        /// takes no part in the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compSieve = obj as SieveTrayLayout;
            if (compSieve == null)
            {
                return false;
            }

            bool equal = HoleDiameter.Equals(compSieve.HoleDiameter);
            if (!equal)
            {
                return equal;
            }

            equal &= HoleAreaToActiveAreaFraction.Equals(compSieve.HoleAreaToActiveAreaFraction);
            if (!equal)
            {
                return equal;
            }

            equal &= NumberOfHoles.Equals(compSieve.NumberOfHoles);
            return equal;
        }

        /// <summary>
        /// HoleDiameter is the only required input, so the fraction and the hole count may both
        /// stay empty and still pass.
        /// </summary>
        public string CheckRequiredData()
        {
            if (HoleDiameter.IsEmpty())
            {
                return "SieveTrayLayout HoleDiameter";
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
