/*
 * Collects the inputs for a user-defined tray: opening type, area ratios, downcomer and weir
 * dimensions, clear liquid height, two unitless coefficients named after the liquid Reynolds
 * number, and custom valve count, thickness, material and lift. Every input is a named variable
 * created in a field initializer and exposed read-only, so callers set values on the objects
 * themselves. Equals compares all fifteen in declaration order. CheckRequiredData decides which
 * inputs are required from the values of HasDC and TrayOpenType.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{

    /// <summary>
    /// CustomTrayLayout
    /// </summary>
    public class CustomTrayLayout
    {
        #region Private Data Member

        /// <summary>
        /// Its Value is read in CheckRequiredData, where any value above 0 makes CustomValveNumbers
        /// required.
        /// </summary>
        private CAIntegerVariable _TrayOpenType = new CAIntegerVariable("TrayOpenType");

        /// <summary>
        /// Ratios such as this one are created with QuantityTypeEnum.None and carry no unit, while
        /// weir length, heights, thickness and lift use QuantityTypeEnum.Length.
        /// </summary>
        private CARealVariable _ActiveAreaRatio =
            new CARealVariable("ActiveAreaRatio", QuantityTypeEnum.None);

        /// <summary>
        /// An integer rather than a boolean. CheckRequiredData acts only on Value 1 or 0, so any
        /// other value requires neither TotalWeirLength nor ClearLiqHeight.
        /// </summary>
        private CAIntegerVariable _HasDC =
            new CAIntegerVariable("HasDC");

        private CARealVariable _TotalWeirLength =
            new CARealVariable("TotalWeirLength", QuantityTypeEnum.Length);

        private CARealVariable _TotalDCHeight =
            new CARealVariable("TotalDCHeight", QuantityTypeEnum.Length);

        /// <summary>
        /// DCAreaRatio and LiqExitAreaRatio, like ActiveAreaRatio and OpenAreaRatio, are compared
        /// in Equals, but CheckRequiredData never demands them.
        /// </summary>
        private CARealVariable _DCAreaRatio =
            new CARealVariable("DCAreaRatio", QuantityTypeEnum.None);

        private CARealVariable _LiqExitAreaRatio =
            new CARealVariable("LiqExitAreaRatio", QuantityTypeEnum.None);

        private CARealVariable _ClearLiqHeight =
            new CARealVariable("ClearLiqHeight", QuantityTypeEnum.Length);

        /// <summary>
        /// Both Reynolds-number coefficients are unitless, and CheckRequiredData never requires
        /// them.
        /// </summary>
        private CARealVariable _ConstantBeforeLiqReynoldsNumber =
            new CARealVariable("ConstantBeforeLiqReynoldsNumber", QuantityTypeEnum.None);

        private CARealVariable _PowerOfLiqReynoldsNumber =
            new CARealVariable("PowerOfLiqReynoldsNumber", QuantityTypeEnum.None);

        /// <summary>
        /// The valve count is the only custom valve input that CheckRequiredData can demand;
        /// thickness, material and lift are compared in Equals but never required.
        /// </summary>
        private CAIntegerVariable _CustomValveNumbers =
            new CAIntegerVariable("CustomValveNumbers");

        private CARealVariable _CustomValveThickness =
            new CARealVariable("CustomValveThickness", QuantityTypeEnum.Length);

        private CAIntegerVariable _CustomValveMaterial =
            new CAIntegerVariable("CustomValveMaterial");

        private CARealVariable _CustomValveLift =
            new CARealVariable("CustomValveLift", QuantityTypeEnum.Length);

        private CARealVariable _OpenAreaRatio =
            new CARealVariable("OpenAreaRatio", QuantityTypeEnum.None);

        #endregion


        #region Public Properties

        public CAIntegerVariable TrayOpenType
        {
            get { return this._TrayOpenType; }
        }
        
        public CARealVariable ActiveAreaRatio
        {
            get { return this._ActiveAreaRatio; }
        }

        public CAIntegerVariable HasDC
        {
            get { return this._HasDC; }
        }

        public CARealVariable TotalWeirLength
        {
            get { return this._TotalWeirLength; }
        }

        public CARealVariable TotalDCHeight
        {
            get { return this._TotalDCHeight; }
        }
        
        public CARealVariable DCAreaRatio
        {
            get { return this._DCAreaRatio; }
        }

        public CARealVariable LiqExitAreaRatio
        {
            get { return this._LiqExitAreaRatio; }
        }
        
        public CARealVariable ClearLiqHeight
        {
            get { return this._ClearLiqHeight; }
        }
        
        public CARealVariable ConstantBeforeLiqReynoldsNumber
        {
            get { return this._ConstantBeforeLiqReynoldsNumber; }
        }

        public CARealVariable PowerOfLiqReynoldsNumber
        {
            get { return this._PowerOfLiqReynoldsNumber; }
        }
        
        public CAIntegerVariable CustomValveNumbers
        {
            get { return this._CustomValveNumbers; }
        }
        
        public CARealVariable CustomValveThickness
        {
            get { return this._CustomValveThickness; }
        }

        public CAIntegerVariable CustomValveMaterial
        {
            get { return this._CustomValveMaterial; }
        }
        
        public CARealVariable CustomValveLift
        {
            get { return this._CustomValveLift; }
        }
        
        public CARealVariable OpenAreaRatio
        {
            get { return this._OpenAreaRatio; }
        }

        /// <summary>
        /// Compares all fifteen variables in field order and returns at the first mismatch. Each
        /// &amp;= runs only while equal is still true, so the final value is just the result of the
        /// last comparison. Null or a non-CustomTrayLayout object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var comp = obj as CustomTrayLayout;
            if (comp == null)
            {
                return false;
            }

            bool equal = TrayOpenType.Equals(comp.TrayOpenType);
            if (!equal)
            {
                return equal;
            }

            equal &= ActiveAreaRatio.Equals(comp.ActiveAreaRatio);
            if (!equal)
            {
                return equal;
            }

            equal &= HasDC.Equals(comp.HasDC);
            if (!equal)
            {
                return equal;
            }

            equal &= TotalWeirLength.Equals(comp.TotalWeirLength);
            if (!equal)
            {
                return equal;
            }

            equal &= TotalDCHeight.Equals(comp.TotalDCHeight);
            if (!equal)
            {
                return equal;
            }

            equal &= DCAreaRatio.Equals(comp.DCAreaRatio);
            if (!equal)
            {
                return equal;
            }

            equal &= LiqExitAreaRatio.Equals(comp.LiqExitAreaRatio);
            if (!equal)
            {
                return equal;
            }

            equal &= ClearLiqHeight.Equals(comp.ClearLiqHeight);
            if (!equal)
            {
                return equal;
            }

            equal &= ConstantBeforeLiqReynoldsNumber.Equals(comp.ConstantBeforeLiqReynoldsNumber);
            if (!equal)
            {
                return equal;
            }

            equal &= PowerOfLiqReynoldsNumber.Equals(comp.PowerOfLiqReynoldsNumber);
            if (!equal)
            {
                return equal;
            }

            equal &= CustomValveNumbers.Equals(comp.CustomValveNumbers);
            if (!equal)
            {
                return equal;
            }

            equal &= CustomValveThickness.Equals(comp.CustomValveThickness);
            if(!equal)
            {
                return equal;
            }

            equal &= CustomValveMaterial.Equals(comp.CustomValveMaterial);
            if (!equal)
            {
                return equal;
            }

            equal &= CustomValveLift.Equals(comp.CustomValveLift);
            if (!equal)
            {
                return equal;
            }

            equal &= OpenAreaRatio.Equals(comp.OpenAreaRatio);
            return equal;
        }

        /// <summary>
        /// The checks run in a fixed order and the first hit wins. For example, with HasDC.Value 1,
        /// TotalWeirLength empty, and TrayOpenType.Value 2 with no valve count, the result is
        /// "CustomTrayLayout TotalWeirLength"; once the weir length is set, the same call returns
        /// "CustomTrayLayout CustomValveNumbers". These names already carry the class prefix,
        /// unlike BubbleCap's bare names.
        /// </summary>
        public string CheckRequiredData()
        {
            if (HasDC.Value == 1 && TotalWeirLength.IsEmpty())
            {
                return "CustomTrayLayout TotalWeirLength";
            }

            if (HasDC.Value == 0 && ClearLiqHeight.IsEmpty())
            {
                return "CustomTrayLayout ClearLiqHeight";
            }

            // A TrayOpenType.Value of 0 or below skips this check, so the valve count may stay
            // empty.
            if (TrayOpenType.Value > 0 && CustomValveNumbers.IsEmpty())
            {
                return "CustomTrayLayout CustomValveNumbers";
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
