/*
 * Holds the bubble-cap geometry inputs for a tray as named integer and real variables plus one
 * plain int, with value-based equality and a check for required input. Each variable object is
 * created once in a field initializer and exposed through a getter with no setter, so callers
 * change values through the returned objects rather than replacing them. CheckRequiredData reports
 * the first missing required field by its bare name, and BubbleCapTrayLayout adds its own prefix
 * to that name.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;


namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class BubbleCap
    {
        #region Private Data Member

        private CAIntegerVariable _Diameter =
			new CAIntegerVariable("BubbleCapDiameter");
        private CAIntegerVariable _SkirtHeight =
            new CAIntegerVariable("SkirtHeight");
        /// <summary>
        /// Spacing is tagged as a length and the caps-per-active-area value as an inverse area, a
        /// count per unit of area, while Diameter and SkirtHeight are integer variables.
        /// </summary>
        private CARealVariable _Spacing = new CARealVariable("Spacing", QuantityTypeEnum.Length);
        private CARealVariable _NumberOfCapsPerActiveArea = new CARealVariable("NumberOfCapsPerActiveArea", QuantityTypeEnum.InverseArea);
        private CAIntegerVariable _NumberOfCaps = new CAIntegerVariable("NumberOfCaps");
        /// <summary>
        /// A plain int, not a variable object, so it has no empty state and defaults to 0.
        /// </summary>
        private int _CapsDensityNumberSpec;

        #endregion

        #region Public Properties
        
        public CAIntegerVariable Diameter
        {
            get { return _Diameter;}
        }
        
        public CAIntegerVariable SkirtHeight
        {
            get { return _SkirtHeight; }
        }
        
        public CARealVariable Spacing
        {
            get { return _Spacing; }
        }
        
        public CARealVariable NumberOfCapsPerActiveArea
        {
            get { return _NumberOfCapsPerActiveArea; }
        }

        public CAIntegerVariable NumberOfCaps
        {
            get { return _NumberOfCaps; }
        }

        public int CapsDensityNumberSpec
        {
            get { return _CapsDensityNumberSpec; }
            set { _CapsDensityNumberSpec = value; }
        }

        /// <summary>
        /// Compares the six values in declaration order and returns false at the first mismatch;
        /// null or an object that is not a BubbleCap gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var comp = obj as BubbleCap;
            if (comp == null)
            {
                return false;
            }

            bool equal = Diameter.Equals(comp.Diameter);
            if (!equal)
            {
                return equal;
            }

            equal &= SkirtHeight.Equals(comp.SkirtHeight);
            if (!equal)
            {
                return equal;
            }

            equal &= Spacing.Equals(comp.Spacing);
            if (!equal)
            {
                return equal;
            }

            equal &= NumberOfCapsPerActiveArea.Equals(comp.NumberOfCapsPerActiveArea);
            if (!equal)
            {
                return equal;
            }

            equal &= NumberOfCaps.Equals(comp.NumberOfCaps);
            if (!equal)
            {
                return equal;
            }


            equal &= CapsDensityNumberSpec.Equals(comp.CapsDensityNumberSpec);
            return equal;
        }

        /// <summary>
        /// Only Diameter and SkirtHeight are required, and Diameter is tested first, so when both
        /// are empty the result is "Diameter"; an empty string means both are set.
        /// </summary>
        public string CheckRequiredData()
        {
            if (Diameter.IsEmpty())
            {
                return "Diameter";
            }

            if (SkirtHeight.IsEmpty())
            {
                return "SkirtHeight";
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
