/*
 * Holds one simplified column-internal result: whole-column totals and counts as variable objects,
 * an option key, an active flag, and a list of per-section results of the nested
 * SectionSimplifiedResult type. Each variable-typed property reads and writes a private field that
 * is created with the object. That field carries a variable name equal to the property name and,
 * for real values, a QuantityTypeEnum, the same key VariableHelper's unit and conversion maps are
 * indexed by. GetXmlDocument hands the whole object, with its section list, to
 * CADataHelper.SerializeToXml.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// The simplified result for Column Internal.
    /// </summary>
    public class CAColumnInternalResults
    {
        /// <summary>
        ///   <para>Gets or sets the data option.</para>
        ///   <para>Could not null.</para>  
        /// </summary>
        public string ColumnInternalOptionKey { get; set; }

        /// <summary>
        /// Total Number of Stages.
        /// 1. For result.
        /// 2. For ColumnInternalOption validation.
        /// </summary>
        public CAIntegerVariable NumberOfStage
        {
            get
            {
                return _NumberOfStage;
            }
            set
            {
                _NumberOfStage = value;
            }
        }

        /// <summary>
        /// 
        /// Used for result.
        /// </summary>
        public CARealVariable TotalHeight
        {
            get
            {
                return _TotalHeight;
            }
            set
            {
                _TotalHeight = value;
            }
        }

        /// <summary>
        /// 
        /// Used for result.
        /// </summary>

        public CARealVariable TotalHeadLoss
        {
            get
            {
                return _TotalHeadLoss;
            }
            set
            {
                _TotalHeadLoss = value;
            }
        }

        /// <summary>
        /// 
        /// Used for result.
        /// </summary>

        public CARealVariable TotalPressureDrop
        {
            get
            {
                return _TotalPressureDrop;
            }
            set
            {
                _TotalPressureDrop = value;
            }
        }

        /// <summary>
        /// Result only.
        /// 
        /// </summary>
        public CARealVariable TotalResidenceTime
        {
            get
            {
                return _TotalResidenceTime;
            }
            set
            {
                _TotalResidenceTime = value;
            }
        }

        /// <summary>
        /// Is Zero, only for result.
        /// 
        /// </summary>
        public CAIntegerVariable NumberOfSections
        {
            get
            {
                return _NumberOfSections;
            }
            set
            {
                _NumberOfSections = value;
            }
        }

        /// <summary>
        /// Is Zero, only for existing column
        /// </summary>
        public CAIntegerVariable NumberOfDiameters
        {
            get
            {
                return _NumberOfDiameters;
            }
            set
            {
                _NumberOfDiameters = value;
            }
        }

        /// <summary>
        /// Is Zero.
        /// </summary>
        public CARealVariable PressureDropAcrossSump
        {
            get
            {
                return _PressureDropAcrossSump;
            }
            set
            {
                _PressureDropAcrossSump = value;
            }
        }

        /// <summary>
        /// Used for designing.
        /// </summary>
        public bool IsActiveOption { get; set; }

        /// <summary>
        ///   <para>Gets or sets the section.</para>
        ///   <para>Could not null.</para>  
        /// </summary>
        public List<SectionSimplifiedResult> SectionsResult { get; set; }

        /// <summary>
        /// SectionsResult has no initializer, unlike the variable fields, so on a new object it
        /// stays null until a caller assigns a list. The object passed to
        /// CADataHelper.SerializeToXml is this instance itself.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }

        /// <summary>
        /// One section of the column: stage range, diameter, height, pressure drop, approach to
        /// flood, limiting stage, and the internal and tray or packing type strings. As in the
        /// outer class, each variable property is backed by a field created with the object, so it
        /// is not null unless a caller sets it so.
        /// </summary>
        public class SectionSimplifiedResult
        {
            /// <summary>
            /// SectionKey and SectionName are plain strings with no default, so both start null.
            /// </summary>
            public string SectionKey { get; set; }

            public string SectionName { get; set; }

            /// <summary>
            /// For column desgin.
            /// 
            /// </summary>
            public CAIntegerVariable StartStage
            {
                get
                {
                    return _StartStage;
                }
                set
                {
                    _StartStage = value;
                }
            }

            /// <summary>
            /// For column desgin.
            /// 
            /// </summary>
            public CAIntegerVariable EndStage
            {
                get
                {
                    return _EndStagee;
                }
                set
                {
                    _EndStagee = value;
                }
            }

            /// <summary>
            /// For column desgin.
            /// </summary>
            public CARealVariable Diameter
            {
                get
                {
                    return _Diameter;
                }
                set
                {
                    _Diameter = value;
                }
            }


            public CARealVariable PressureDrop
            {
                get
                {
                    return _PressureDrop;
                }
                set
                {
                    _PressureDrop = value;
                }
            }

            public CARealVariable ApproachToFlood
            {
                get
                {
                    return _ApproachToFlood;
                }
                set
                {
                    _ApproachToFlood = value;
                }
            }

            public string InternalType { get; set; }

            public string TrayPackingType { get; set; }

            /// <summary>
            /// The setters accept any value; nothing here ties LimitingStage to the StartStage to
            /// EndStage range.
            /// </summary>
            public CAIntegerVariable LimitingStage
            {
                get
                {
                    return _LimitingStage;
                }
                set
                {
                    _LimitingStage = value;
                }
            }

            public CARealVariable SectionHeight
            {
                get
                {
                    return _SectionHeight;
                }
                set
                {
                    _SectionHeight = value;
                }
            }

            private CAIntegerVariable _StartStage = new CAIntegerVariable("StartStage");
            /// <summary>
            /// Backs the EndStage property; the name passed to the variable is EndStage, matching
            /// the property rather than the field.
            /// </summary>
            private CAIntegerVariable _EndStagee = new CAIntegerVariable("EndStage");
            private CARealVariable _Diameter = new CARealVariable("Diameter", QuantityTypeEnum.Length);
            /// <summary>
            /// SmallPressureDrop, not the PressureDrop type used for TotalPressureDrop. In
            /// VariableHelper both share LanroVex code 75 and the base unit Pa, but their
            /// HYSYS_SISetUnits entries differ: PressureDrop is kPa with factor 1000,
            /// SmallPressureDrop is Pa with factor 1. So ConvertHYSYSSISetToCASI turns 2.0 into
            /// 2000 for a total pressure drop and leaves 2.0 for a section pressure drop.
            /// </summary>
            private CARealVariable _PressureDrop = new CARealVariable("PressureDrop", QuantityTypeEnum.SmallPressureDrop);
            /// <summary>
            /// None has no unit entry in either the LanroVex or HYSYS maps, so this value gets no
            /// unit conversion.
            /// </summary>
            private CARealVariable _ApproachToFlood = new CARealVariable("ApproachToFlood", QuantityTypeEnum.None);
            private CAIntegerVariable _LimitingStage = new CAIntegerVariable("LimitingStage");
            private CARealVariable _SectionHeight = new CARealVariable("SectionHeight", QuantityTypeEnum.Length);

        }

        /// <summary>
        /// Field initializers create every variable before any constructor code runs, so on a new
        /// instance the property getters return these objects rather than null, unless a setter
        /// later stores null.
        /// </summary>
        private CAIntegerVariable _NumberOfStage = new CAIntegerVariable("NumberOfStage");
        private CARealVariable _TotalHeight = new CARealVariable("TotalHeight", QuantityTypeEnum.Length);
        /// <summary>
        /// TotalHeadLoss uses Length, so head loss is held as a height rather than as a pressure
        /// like the two pressure-drop fields.
        /// </summary>
        private CARealVariable _TotalHeadLoss = new CARealVariable("TotalHeadLoss", QuantityTypeEnum.Length);
        private CARealVariable _TotalPressureDrop = new CARealVariable("TotalPressureDrop", QuantityTypeEnum.PressureDrop);
        private CARealVariable _TotalResidenceTime = new CARealVariable("TotalResidenceTime", QuantityTypeEnum.Time);
        private CAIntegerVariable _NumberOfSections = new CAIntegerVariable("NumberOfSections");
        /// <summary>
        /// The integer counts take only a name; in this file only CARealVariable fields carry a
        /// quantity type.
        /// </summary>
        private CAIntegerVariable _NumberOfDiameters = new CAIntegerVariable("NumberOfDiameters");
        private CARealVariable _PressureDropAcrossSump = new CARealVariable("PressureDropAcrossSump", QuantityTypeEnum.PressureDrop);
    }
}
