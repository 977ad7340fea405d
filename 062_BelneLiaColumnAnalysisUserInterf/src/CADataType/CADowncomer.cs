/*
 * Describes downcomer geometry as four length variables, exposed through read/write properties
 * with XML element names so XmlSerializer can write and restore them. The base class carries all
 * comparison and required-data logic. The side, center and off-side-center kinds add nothing,
 * while the off-center kind adds a distance to the tray center and extends equality with it.
 */
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class CADowncomer
    {
        /// <summary>
        /// These variables are built with only a length quantity type and no name string, unlike
        /// the named variables in the tray layout types.
        /// </summary>
        private CARealVariable _Clearence = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _TopWidth = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _BottomWidth = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _StraightHeight = new CARealVariable(QuantityTypeEnum.Length);

        [XmlElement("Clearence")]
        public CARealVariable Clearence
        {
            get { return _Clearence; }
            set { _Clearence = value; }
        }

        [XmlElement("TopWidth")]
        public CARealVariable TopWidth
        {
            get { return _TopWidth; }
            set { _TopWidth = value; }
        }

        [XmlElement("BottomWidth")]
        public CARealVariable BottomWidth
        {
            get { return _BottomWidth; }
            set { _BottomWidth = value; }
        }

        [XmlElement("StraightHeight")]
        public CARealVariable StraightHeight
        {
            get { return _StraightHeight; }
            set { _StraightHeight = value; }
        }

        /// <summary>
        /// Checks Clearence, TopWidth, BottomWidth and StraightHeight in that order and stops at
        /// the first difference; the cast accepts any CADowncomer-derived object.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compDW = obj as CADowncomer;
            if (compDW == null)
            {
                return false;
            }

            bool equal = Clearence.Equals(compDW.Clearence);
            if (!equal)
            {
                return equal;
            }

            equal &= TopWidth.Equals(compDW.TopWidth);
            if (!equal)
            {
                return equal;
            }

            equal &= BottomWidth.Equals(compDW.BottomWidth);
            if (!equal)
            {
                return equal;
            }

            equal &= StraightHeight.Equals(compDW.StraightHeight);
            return equal;
        }

        /// <summary>
        /// Returns the first empty field among Clearence, TopWidth and BottomWidth; StraightHeight
        /// is compared in Equals but is not required. The method is virtual so a downcomer kind can
        /// add its own checks.
        /// </summary>
        public virtual string CheckRequiredData()
        {
            if (Clearence.IsEmpty())
            {
                return "Clearence";
            }

            if (TopWidth.IsEmpty())
            {
                return "TopWidth";
            }

            if (BottomWidth.IsEmpty())
            {
                return "BottomWidth";
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class SideDowncomer : CADowncomer
    {
    }

    public class CenterDowncomer : CADowncomer
    {
    }

    public class OffCenterDowncomer : CADowncomer
    {
        private CARealVariable _CenterDistanceToTrayCenter = new CARealVariable(QuantityTypeEnum.Length);

        /// <summary>
        /// Read-only, so the distance is changed through the returned variable; it carries no
        /// XmlElement attribute.
        /// </summary>
        public CARealVariable OffCenterDistanceToTrayCenter
        {
            get { return this._CenterDistanceToTrayCenter; }
        }

        /// <summary>
        /// Requires both sides to be OffCenterDowncomer, then needs the four base values and the
        /// distance to the tray center to match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compDW = obj as OffCenterDowncomer;
            if (compDW == null)
            {
                return false;
            }

            return base.Equals(obj) && OffCenterDistanceToTrayCenter.Equals(compDW.OffCenterDistanceToTrayCenter);
        }
    }

    public class OffSideCenterDowncomer : CADowncomer
    {
    }
}
