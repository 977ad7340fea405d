/*
 * Holds weir height, width and a unitless picketing fraction as named variables, with value-based
 * equality and a required-data check. Each variable is fixed at construction and exposed only
 * through a getter.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class CAWeir
    {
        private CARealVariable _Height = new CARealVariable("Height", QuantityTypeEnum.Length);
        private CARealVariable _Width = new CARealVariable("Width", QuantityTypeEnum.Length);
        /// <summary>
        /// Tagged QuantityTypeEnum.None, so the fraction carries no unit.
        /// </summary>
        private CARealVariable _PicketingFraction = new CARealVariable("PicketingFraction", QuantityTypeEnum.None);

        /// <summary>
        /// Weir Height
        /// </summary>
        public CARealVariable Height
        {
            get { return this._Height; }
        }

        /// <summary>
        /// Weir Width
        /// </summary>
        public CARealVariable Width
        {
            get { return this._Width; }
        }

        public CARealVariable PicketingFraction
        {
            get { return this._PicketingFraction; }
        }


        /// <summary>
        /// Returns false for null or a non-CAWeir object; otherwise it stops at the first compared
        /// variable that differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compWeir = obj as CAWeir;
            if (compWeir == null)
            {
                return false;
            }

            bool equal = Height.Equals(compWeir.Height);
            if (!equal)
            {
                return equal;
            }

            equal &= Width.Equals(compWeir.Width);
            if (!equal)
            {
                return equal;
            }

            equal &= Height.Equals(compWeir.Height);
            if (!equal)
            {
                return equal;
            }

            equal &= PicketingFraction.Equals(compWeir.PicketingFraction);
            return equal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Height is the only required input, so width and picketing fraction may stay empty.
        /// Returns "Height" when it is missing and an empty string otherwise.
        /// </summary>
        public string CheckRequiredData()
        {
            if (Height.IsEmpty())
            {
                return "Height";
            }

            return string.Empty;
        }
    }
}
