using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    /// <summary>
    /// Holds fixed design limits in metric units. Each value is the imperial amount in its member
    /// name after conversion. The setters are private, so the limits are assigned only while the
    /// private constructor runs.
    /// </summary>
    public class EngineLimits
    {
        #region Static
        private static EngineLimits _Instance;

        /// <summary>
        /// The private constructor leaves this property as the only way to get the limits.
        /// </summary>
        public static EngineLimits Instance
        {
            get
            {
                // The object is built on first read and the same one is returned afterwards, so
                // the limits are computed once.
                if (_Instance == null)
                {
                    _Instance = new EngineLimits();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// InitPackingVars sets its Value. Creating it in a later step instead would make that
        /// assignment hit a null reference. Unlike the other limits, it carries a name.
        /// </summary>
        private CARealVariable _MinimumPressureDropPerHeight = new CARealVariable("MinimumPressureDropPerHeight", QuantityTypeEnum.PressureDropDivideHeight);
        #endregion

        private EngineLimits()
        {
            InitTrayVars();
            // Depends on _MinimumPressureDropPerHeight having been created by its field
            // initializer.
            InitPackingVars();
        }

        private void InitTrayVars()
        {
            // Lengths use 0.3048 m per foot: 2 ft × 0.3048 = 0.6096 m, and 3 ft gives 0.9144 m.
            IMESSAGES1_1_Section_2Feet = new CARealVariable(QuantityTypeEnum.Length, 0.6096);
            IMESSAGES1_2_Section_3Feet = new CARealVariable(QuantityTypeEnum.Length, 0.9144);
            // Inches use 0.0254 m each: 12 in = 0.3048 m, and 17 in = 0.4318 m.
            IMESSAGES13_1_Section_12Inches = new CARealVariable(QuantityTypeEnum.Length, 0.3048);
            IMESSAGES13_1_Section_17Inches = new CARealVariable(QuantityTypeEnum.Length, 0.4318);
            // 15 in × 0.0254 = 0.381 m.
            IMESSAGES17_1_Section_15Inches = new CARealVariable(QuantityTypeEnum.Length, 0.381);
            // Weir loads use about 0.00248388 m³/s per metre for each gpm per inch: 15 ×
            // 0.00248388 ≈ 0.0372582. The same factor gives 0.5 → 0.00124194, 12 → 0.0298066 and
            // 6.25 → 0.0155243.
            IMESSAGES21_1_Section_15gpmperin = new CARealVariable(QuantityTypeEnum.WeirLoad, 0.037258215);
            // 13 ft/s × 0.3048 = 3.9624 m/s, and 1.5 ft/s gives 0.4572 m/s.
            IMESSAGES23_1_Tray_13ftpersec = new CARealVariable(QuantityTypeEnum.Velocity, 3.9624);
            IMESSAGES23_1_Tray_1_5ftpersec = new CARealVariable(QuantityTypeEnum.Velocity, 0.4572);
            //A variable created for Message24 with with index 1-1 with the type WeirLoad.
            IMESSAGES24_1_Tray_RangeLow0_5gpmperin = new CARealVariable(QuantityTypeEnum.WeirLoad, 0.0012419405);
            //A variable created for Message24 with with index 1-2 with the type WeirLoad.
            IMESSAGES24_1_Tray_RangeHigh12gpmperin = new CARealVariable(QuantityTypeEnum.WeirLoad, 0.029806572);
            //A variable created for Message25 with with index 1-1 with the type Density.
            IMESSAGES25_1_Tray_RangeLow0_03lbperft3 = new CARealVariable(QuantityTypeEnum.Density, 0.480555);
            //A variable created for Message25 with with index 1-2 with the type Density.
            IMESSAGES25_1_Tray_RangeHigh10lbperft3 = new CARealVariable(QuantityTypeEnum.Density, 160.185);
            //A variable created for Message26 with with index 1-1 with the type Density.
            IMESSAGES26_1_Tray_RangeLow20lbperft3 = new CARealVariable(QuantityTypeEnum.Density, 320.37);
            //A variable created for Message26 with with index 1-2 with the type Density.
            IMESSAGES26_1_Tray_RangeHigh75lbperft3 = new CARealVariable(QuantityTypeEnum.Density, 1201.3875);
            //A variable created for Message27 with with index 1-1 with the type SurfaceTension.
            IMESSAGES27_1_Tray_RangeLow5dynepercm = new CARealVariable(QuantityTypeEnum.SurfaceTension, 0.005);
            //A variable created for Message27 with with index 1-2 with the type SurfaceTension.
            IMESSAGES27_1_Tray_RangeHigh80dynepercm = new CARealVariable(QuantityTypeEnum.SurfaceTension, 0.08);
            //A variable created for Message28 with with index 1-1 with the type ViscosityDynamic.
            IMESSAGES28_1_Tray_RangeLow0_05cp = new CARealVariable(QuantityTypeEnum.ViscosityDynamic, 0.00005);
            //A variable created for Message28 with with index 1-2 with the type ViscosityDynamic.
            IMESSAGES28_1_Tray_RangeHigh2cp = new CARealVariable(QuantityTypeEnum.ViscosityDynamic, 0.002);
            //A variable created for Message29 with with index 1-1 with the type Length.
            IMESSAGES29_1_Tray_RangeLow12inches = new CARealVariable(QuantityTypeEnum.Length, 0.3048);
            //A variable created for Message29 with with index 1-2 with the type Length.
            IMESSAGES29_1_Tray_RangeHigh36inches = new CARealVariable(QuantityTypeEnum.Length, 0.9144);
            //A variable created for Message30 with with index 1-1 with the type Length.
            IMESSAGES30_1_Tray_RangeLow0_125inches = new CARealVariable(QuantityTypeEnum.Length, 0.003175);
            //A variable created for Message30 with with index 1-2 with the type Length.
            IMESSAGES30_1_Tray_RangeHigh1Inches = new CARealVariable(QuantityTypeEnum.Length, 0.0254);
            //A variable created for Message32 with with index 1-2 with the type Length.
            IMESSAGES32_1_Tray_RangeHigh3Inches = new CARealVariable(QuantityTypeEnum.Length, 0.0762);
            //A variable created for Message35 with with index 1-2 with the type Length.
            IMESSAGES35_1_Tray_Range16inches = new CARealVariable(QuantityTypeEnum.Length, 0.4064);
            //A variable created for Message33 with with index 1-1 with the type WeirLoad.
            IMESSAGES33_1_Tray_Range6_25gpmperin = new CARealVariable(QuantityTypeEnum.WeirLoad, 0.015524256);
            //A variable created for Message39 with with index 1-1 with the type Velocity.
            IMESSAGES39_1_Tray_Range_56msec = new CARealVariable(QuantityTypeEnum.Velocity, 0.56);
        }

        //A variable created for Message1 with with index 1-1 with the type Length.
        public CARealVariable IMESSAGES1_1_Section_2Feet { get; private set; }
        //A variable created for Message1 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES1_2_Section_3Feet { get; private set; }
        //A variable created for Message13 with with index 1-1 with the type Length.
        public CARealVariable IMESSAGES13_1_Section_12Inches { get; private set; }
        //A variable created for Message13 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES13_1_Section_17Inches { get; private set; }
        //A variable created for Message17 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES17_1_Section_15Inches { get; private set; }
        //A variable created for Message21 with with index 1-2 with the type WeirLoad.
        public CARealVariable IMESSAGES21_1_Section_15gpmperin { get; private set; }
        //A variable created for Message23 with with index 1-1 with the type Velocity.
        public CARealVariable IMESSAGES23_1_Tray_13ftpersec { get; private set; }
        //A variable created for Message23 with with index 1-2 with the type Velocity.
        public CARealVariable IMESSAGES23_1_Tray_1_5ftpersec { get; private set; }
        //A variable created for Message24 with with index 1-1 with the type WeirLoad.
        public CARealVariable IMESSAGES24_1_Tray_RangeLow0_5gpmperin { get; private set; }
        //A variable created for Message24 with with index 1-2 with the type WeirLoad.
        public CARealVariable IMESSAGES24_1_Tray_RangeHigh12gpmperin { get; private set; }
        //A variable created for Message25 with with index 1-1 with the type Density.
        public CARealVariable IMESSAGES25_1_Tray_RangeLow0_03lbperft3 { get; private set; }
        //A variable created for Message25 with with index 1-2 with the type Density.
        public CARealVariable IMESSAGES25_1_Tray_RangeHigh10lbperft3 { get; private set; }
        //A variable created for Message26 with with index 1-1 with the type Density.
        public CARealVariable IMESSAGES26_1_Tray_RangeLow20lbperft3 { get; private set; }
        //A variable created for Message26 with with index 1-2 with the type Density.
        public CARealVariable IMESSAGES26_1_Tray_RangeHigh75lbperft3 { get; private set; }
        //A variable created for Message27 with with index 1-1 with the type SurfaceTension.
        public CARealVariable IMESSAGES27_1_Tray_RangeLow5dynepercm { get; private set; }
        //A variable created for Message27 with with index 1-2 with the type SurfaceTension.
        public CARealVariable IMESSAGES27_1_Tray_RangeHigh80dynepercm { get; private set; }
        //A variable created for Message28 with with index 1-1 with the type ViscosityDynamic.
        public CARealVariable IMESSAGES28_1_Tray_RangeLow0_05cp { get; private set; }
        //A variable created for Message28 with with index 1-2 with the type ViscosityDynamic.
        public CARealVariable IMESSAGES28_1_Tray_RangeHigh2cp { get; private set; }
        //A variable created for Message29 with with index 1-1 with the type Length.
        public CARealVariable IMESSAGES29_1_Tray_RangeLow12inches { get; private set; }
        //A variable created for Message29 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES29_1_Tray_RangeHigh36inches { get; private set; }
        //A variable created for Message30 with with index 1-1 with the type Length.
        public CARealVariable IMESSAGES30_1_Tray_RangeLow0_125inches { get; private set; }
        //A variable created for Message30 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES30_1_Tray_RangeHigh1Inches { get; private set; }
        //A variable created for Message32 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES32_1_Tray_RangeHigh3Inches { get; private set; }
        //A variable created for Message35 with with index 1-2 with the type Length.
        public CARealVariable IMESSAGES35_1_Tray_Range16inches { get; private set; }
        //A variable created for Message33 with with index 1-1 with the type WeirLoad.
        public CARealVariable IMESSAGES33_1_Tray_Range6_25gpmperin { get; private set; }
        //A variable created for Message39 with with index 1-1 with the type Velocity.
        public CARealVariable IMESSAGES39_1_Tray_Range_56msec { get; private set; }

        /// <summary>
        /// Packed-section limits. This method also writes the minimum pressure drop per height into
        /// the object made by the field initializer, so it must run after that initializer.
        /// </summary>
        private void InitPackingVars()
        {
            // 10, 15 and 20 ft times 0.3048 give 3.048, 4.572 and 6.096 m.
            PackMessage_2_1_Section_10Feet = new CARealVariable(QuantityTypeEnum.Length, 3.048);
            PackMessage_2_2_Section_15Feet = new CARealVariable(QuantityTypeEnum.Length, 4.572);
            PackMessage_2_3_Section_20Feet = new CARealVariable(QuantityTypeEnum.Length, 6.096);
            // 1 gpm per square foot is about 0.000679098 m³/s per square metre.
            PackMessage_3_1_Section_1gpmPerFt2 = new CARealVariable(QuantityTypeEnum.DownComerLoad, 0.000679098);
            // This is the only limit written through Value rather than passed to the constructor.
            // The number is stored in PressureDropDivideHeight units as it stands.
            _MinimumPressureDropPerHeight.Value = 40.86104003;
        }

        //A variable created for PackMessage with with index 2-1 with the type Length.
        public CARealVariable PackMessage_2_1_Section_10Feet { get; private set; }
        //A variable created for PackMessage with with index 2-2 with the type Length.
        public CARealVariable PackMessage_2_2_Section_15Feet { get; private set; }
        //A variable created for PackMessage with with index 2-3 with the type Length.
        public CARealVariable PackMessage_2_3_Section_20Feet { get; private set; }
        //A variable created for PackMessage with with index 3-1 with the type DownComerLoad.
        public CARealVariable PackMessage_3_1_Section_1gpmPerFt2 { get; private set; }
        /// <summary>
        /// The backing field is assigned once by its initializer and never reassigned, so this
        /// never returns null.
        /// </summary>
        public CARealVariable MinimumPressureDropPerHeight { get { return _MinimumPressureDropPerHeight; } }
    }
}
