/*
 * Translates between the stored integer or string values of column-analysis properties and the
 * text shown for them, and defines option containers for a column-analysis run. A static
 * constructor fills lookup tables once: property name to enum type, enum member name to display
 * text and its reverse, the packing property names, and tray-type labels. The enum lookups all
 * resolve a property the same way: the bare property name first, then the class name joined
 * directly to it. Packing properties are resolved through the AttpsrPackingInfo singleton instead,
 * which supplies names, indexes, descriptions and option lists. CAOption and CAOptionDefault hold
 * per-option settings and default design limits as typed variable wrappers created when the object
 * is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    #region EnumHeper Class

    /// <summary>
    /// Helper class for those Enum Parameters
    /// </summary>
    public class EnumHeper
    {
        /// <summary>
        /// Keyed either by a property name or by a class name joined directly to a property name;
        /// GetDispalyTextByProppertyName, GetEnum and IsEnum all try the bare name before the
        /// joined one.
        /// </summary>
        private static Dictionary<string, Type> EnumPropertyMap;
        /// <summary>
        /// Enum member name to display text. Keys and values must each be unique, because the
        /// values become the keys of EnumString.
        /// </summary>
        private static Dictionary<string, string> EnumDisplayString;
        /// <summary>
        /// Reverse of EnumDisplayString, rebuilt at the end of InitEnumString; that rebuild
        /// replaces the empty dictionary created in the static constructor.
        /// </summary>
        private static Dictionary<string, string> EnumString;

        /// <summary>
        /// Property names whose values come from the packing data rather than from an enum; public
        /// and mutable, so any change is seen by every reader.
        /// </summary>
        public static List<string> CAPackingOptionPropertyList;

        /// <summary>
        /// Label for each combined tray type, filled once by InitCombinedTrayInternalTypeMap and
        /// shared by all callers.
        /// </summary>
        public static Dictionary<CombinedTrayInternalType, string> CombinedTrayInternalTypeMap;

        /// <summary>
        /// Get property display text
        /// </summary>
        /// <param name="className"></param>
        /// <param name="propertyName"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetDispalyTextByProppertyName(string className, string propertyName, int index)
        {
            // Enum.GetName treats index as an underlying enum value, not a position, and yields
            // null when no member has that value. The result can therefore be an empty string,
            // null or a member name.
            var result = string.Empty;
            
            // Deal with the special condition
            if (string.IsNullOrEmpty(propertyName))
            {
                return result;
            }
            // Example: className "GlitschBallastValveTrayLayout" with propertyName "Type" misses
            // the bare key "Type". It then hits the joined key
            // "GlitschBallastValveTrayLayoutType", giving GlitschBallastValveTypeEnum.
            Type enumType = null;
            if (EnumPropertyMap.ContainsKey(propertyName))
            {
                enumType = EnumPropertyMap[propertyName];
            }
            else if (EnumPropertyMap.ContainsKey(className + propertyName))
            {
                enumType = EnumPropertyMap[className + propertyName];
            }
            // With no match, enumType stays null and the empty string set above is returned.
            if (enumType != null)
            {
                result = Enum.GetName(enumType, index);
            }
            return result;
        }

        /// <summary>
        /// Converts an underlying enum value into its position in Enum.GetNames, which is what a
        /// list of choices shown in that order needs. The property must resolve through GetEnum to
        /// a type, because Enum.GetName does not accept a null type.
        /// </summary>
        public static int GetEnumIndex(string className, string propertyName, int enumValue)
        {
            // Deal with the special condition
            if (string.IsNullOrEmpty(propertyName))
            {
                // Same sentinel that GetPackEnumIndex returns for a name it does not handle.
                return 99999999;
            }
            Type enumType = GetEnum(className, propertyName);
            // A value with no matching member gives a null name, and IndexOf then returns -1.
            string name = Enum.GetName(enumType, enumValue);

            string[] arr = Enum.GetNames(enumType);
            // Enum.GetNames orders members by underlying value, so the position equals the value
            // only for enums numbered 0, 1, 2 without gaps. Example: members valued 0, 5 and 10
            // with enumValue 10 give position 2.
            return arr.ToList<string>().IndexOf(name);
        }


        /// <summary>
        /// Returns null for an empty name or for a property found under neither the bare key nor
        /// the joined key.
        /// </summary>
        public static Type GetEnum(string className, string propertyName)
        {
            Type result = null;

            // Deal with the special condition
            if (string.IsNullOrEmpty(propertyName))
            {
                return result;
            }
            if (EnumPropertyMap.ContainsKey(propertyName))
            {
                result = EnumPropertyMap[propertyName];
            }
            else if (EnumPropertyMap.ContainsKey(className + propertyName))
            {
                result = EnumPropertyMap[className + propertyName];
            }
           
            return result;
        }


        /// <summary>
        /// True exactly when GetEnum would return a type for the same arguments. Only the map is
        /// consulted; the property's current value plays no part.
        /// </summary>
        public static bool IsEnum(string className, string propertyName)
        {
            Type enumType = null;

            // Deal with the special condition
            if (string.IsNullOrEmpty(propertyName))
            {
                return false;
            }
            if (EnumPropertyMap.ContainsKey(propertyName))
            {
                enumType = EnumPropertyMap[propertyName];
            }
            else if (EnumPropertyMap.ContainsKey(className + propertyName))
            {
                enumType = EnumPropertyMap[className + propertyName];
            }
            if (enumType != null)
            {
                return true;
            }
            return false;
        }


        #region Initialize the enum property map


        /// <summary>
        /// Runs once, before the first use of any static member. The dictionaries are created
        /// before the Init methods fill them. A duplicate key in any Add call throws, which
        /// surfaces as a TypeInitializationException and leaves the whole class unusable.
        /// </summary>
        static EnumHeper()
        {
            EnumPropertyMap = new Dictionary<string, Type>();
            EnumDisplayString = new Dictionary<string, string>();
            EnumString = new Dictionary<string, string>();

            CombinedTrayInternalTypeMap = new Dictionary<CombinedTrayInternalType, string>();

            InitEnumMap();
            InitEnumString();

            InitCAPackingOptionPropertyList();
            InitCombinedTrayInternalTypeMap();
        }

        /// <summary>
        /// Several keys share one enum type so the same choices appear under different property
        /// names. For example, "GlitschValveType" and "GlitschBallastValveTrayLayoutType" both map
        /// to GlitschBallastValveTypeEnum, and three keys map to ValveMaterialEnum.
        /// </summary>
        private static void InitEnumMap()
        {
            EnumPropertyMap.Add("InternalType", typeof(InternalsTypeEnum));
            EnumPropertyMap.Add("NumberofPasses", typeof(TrayPassEnum));
            EnumPropertyMap.Add("DeckThicknessIntEnum", typeof(DeckThicknessEnum));
            EnumPropertyMap.Add("GlitschBallastValveTrayLayoutType", typeof(GlitschBallastValveTypeEnum));
            EnumPropertyMap.Add("ValveMaterial", typeof(ValveMaterialEnum));

            EnumPropertyMap.Add("GlitschBallastValveTrayLayoutValveThickness", typeof(GlitschBallastValveThicknessEnum));

            EnumPropertyMap.Add("KochFlexitrayValveTrayLayoutType", typeof(KochFlexitrayValveTypeEnum));
            EnumPropertyMap.Add("NutterFloatValveTrayLayoutType", typeof(NutterFloatValveTypeEnum));
            EnumPropertyMap.Add("ValveLift", typeof(ValveLiftEnum));

            EnumPropertyMap.Add("BubbleCapDiameter", typeof(BubbleCapDiameterEnum));
            EnumPropertyMap.Add("SkirtHeight", typeof(BubbleCapSkirtHeightEnum));

            EnumPropertyMap.Add("MaximumDowncomerLoadingMethod", typeof(MaximumDowncomerLoadingMethodEnum));
            EnumPropertyMap.Add("FloodingCalculationMethod", typeof(FloodingCalculationMethodSieveEnum));
            EnumPropertyMap.Add("WeepCalculationMethod", typeof(WeepCalculationMethodEnum));

            EnumPropertyMap.Add("GlitschValveType", typeof(GlitschBallastValveTypeEnum));
            EnumPropertyMap.Add("ValveThickness", typeof(GlitschBallastValveThicknessEnum));
            EnumPropertyMap.Add("KochValveType", typeof(KochFlexitrayValveTypeEnum));
            EnumPropertyMap.Add("NutterValveType", typeof(NutterFloatValveTypeEnum));

            EnumPropertyMap.Add("LiquidFlowBasis", typeof(LiquidFlowBasis));
            EnumPropertyMap.Add("VaporFlowBasis", typeof(VaporFlowBasis));

            EnumPropertyMap.Add("BalanceDowncomerBasisIndex", typeof(BalanceDowncomerLoadingBasis));

            EnumPropertyMap.Add("TrayPressureDropType", typeof(TrayPressureDropUnit));

            EnumPropertyMap.Add("DowncomerDesignBasis", typeof(DowncomerDesignBasisEnum));

            EnumPropertyMap.Add("LUnitIndex", typeof(LiquidBasisEnum));
            EnumPropertyMap.Add("VUnitIndex", typeof(VapordBasisEnum));

            EnumPropertyMap.Add("ValveTrayLayoutValveMaterial", typeof(ValveMaterialEnum));


            // PressureDropMethod is mapped to an enum here and is also handled by the packing
            // lookups below, so which method a caller uses decides where its text comes from.
            EnumPropertyMap.Add("PressureDropMethod", typeof(PackPressureDropCalculationMethodEnum));
            EnumPropertyMap.Add("PackFloodingCalcMethod", typeof(PackFloodingCalcMethodEnum));
            EnumPropertyMap.Add("SweptBackType", typeof(SweptBackTypeEnum));
            // Yes/no properties are offered through the shared BoolEnum.
            EnumPropertyMap.Add("SweptBackENAB", typeof(BoolEnum));

            EnumPropertyMap.Add("WeirModifiCationOption", typeof(WeirModifiCationOptionEnum));
            EnumPropertyMap.Add("DowncomerArrangement", typeof(DowncomerArrangementEnum));

            EnumPropertyMap.Add("CalculationMode", typeof(CalculationMode));
            EnumPropertyMap.Add("TrayOpenType", typeof(TrayOpenTypeEnum));
            EnumPropertyMap.Add("HasDC", typeof(BoolEnum));
            EnumPropertyMap.Add("CustomValveMaterial", typeof(ValveMaterialEnum));
        }

        #endregion

        #region Get Display Text

        /// <summary>
        /// Get the display text by the enum string value
        /// </summary>
        /// <param name="enumString"></param>
        /// <returns></returns>
        public static string GetEnumDisplayString(string enumString)
        {
            // Null and empty input give an empty string. A name with an entry is translated, for
            // example "Pass2" becomes "2"; a name without one is returned unchanged.
            if (string.IsNullOrEmpty(enumString))
            {
                return string.Empty;
            }
            if (EnumDisplayString.ContainsKey(enumString))
            {
                return EnumDisplayString[enumString];
            }
            return enumString;
        }

        /// <summary>
        /// Get the enum value by the display text
        /// </summary>
        /// <param name="displayEnumString"></param>
        /// <returns></returns>
        public static string GetEnumString(string displayEnumString)
        {
            // Reverse of GetEnumDisplayString: "2" becomes "Pass2", and unknown text is returned
            // as it is. There is no null check here, so a null argument makes ContainsKey throw.
            if (EnumString.ContainsKey(displayEnumString))
            {
                return EnumString[displayEnumString];
            }
            return displayEnumString;
        }

        /// <summary>
        /// Init the enum : display string
        /// </summary>
        private static void InitEnumString()
        {
            //Bubble Cap Diameter
            EnumDisplayString.Add("IN3", "3 IN (76.2 MM)");
            EnumDisplayString.Add("IN4", "4 IN (101.6 MM)");
            EnumDisplayString.Add("IN6", "6 IN (152.4 MM)");

            //SkirtHeight
            EnumDisplayString.Add("IN05", "0.5 IN (12.7 MM)");
            EnumDisplayString.Add("IN10", "1.0 IN (25.4 MM)");
            EnumDisplayString.Add("IN15", "1.5 IN (38.1 MM)");

            //AttributeID_GlitschBallastValveTrayLayout_ValveType
            EnumDisplayString.Add("V1", "V1");
            EnumDisplayString.Add("V4", "V4");


            //AttributeID_Flexitrays_ValveType
            EnumDisplayString.Add("A0", "A0");
            EnumDisplayString.Add("T0", "T0");
            EnumDisplayString.Add("A14", "A14");
            EnumDisplayString.Add("T14", "T14");
            EnumDisplayString.Add("A16", "A16");
            EnumDisplayString.Add("T16", "T16");
            EnumDisplayString.Add("A18", "A18");
            EnumDisplayString.Add("T18", "T18");
            EnumDisplayString.Add("S", "S");

            //AttributeID_Valve_Thickness
            EnumDisplayString.Add("GAUGE20", "20 GAUGE");
            EnumDisplayString.Add("GAUGE18", "18 GAUGE");
            EnumDisplayString.Add("GAUGE16", "16 GAUGE");
            EnumDisplayString.Add("GAUGE14", "14 GAUGE");
            EnumDisplayString.Add("GAUGE12", "12 GAUGE");
            EnumDisplayString.Add("GAUGE10", "10 GAUGE");

            //AttributeID_Valve_Lift
            EnumDisplayString.Add("Z313IN", ".313 in (7.95 mm)");
            EnumDisplayString.Add("Z375IN", ".375 in (9.53 mm)");
            EnumDisplayString.Add("Z438IN", ".438 in (11.13 mm)");
            EnumDisplayString.Add("Z500IN", "0.5 in (12.7 mm)");

            //AttributeID_TrayLayout_DowncomerLoadingBasis
            EnumDisplayString.Add("PressureDrop", "Pressure drop");
            EnumDisplayString.Add("HeadLoss", "Head loss");

            //AttributeID_Flood_Deck_Deck_Thickness
            EnumDisplayString.Add("GAUGE3", "3 GAUGE");

            // Underscored member names are shown as separate words.
            EnumDisplayString.Add("Bubble_Cap", "Bubble Cap");
            EnumDisplayString.Add("Glitsch_Ballast", "Glitsch Ballast");
            EnumDisplayString.Add("Koch_Flexitray", "Koch Flexitray");
            EnumDisplayString.Add("Nutter_Float_Valve", "Nutter Float Valve");

            EnumDisplayString.Add("K8", "K_8");

            // Pass members are shown as bare numbers, for example Pass3 shows as "3".
            EnumDisplayString.Add("Pass1", "1");
            EnumDisplayString.Add("Pass2", "2");
            EnumDisplayString.Add("Pass3", "3");
            EnumDisplayString.Add("Pass4", "4");

            // Both casings are listed because dictionary keys compare case-sensitively by default.
            // Each spelling therefore needs its own entry, and the two display strings stay
            // distinct keys in the reverse map.
            EnumDisplayString.Add("Gpdc_85", "Gpdc-85");
            EnumDisplayString.Add("GPDC_85", "GPDC-85");
            EnumDisplayString.Add("Billet_99", "Billet-99");
            EnumDisplayString.Add("BILLET_99", "BILLET-99");


            // ToDictionary throws if two entries share a display text, so every display value
            // added above must be unique.
            EnumString = EnumDisplayString.ToDictionary(t => t.Value, t => t.Key);
        }

        #endregion


        /// <summary>
        /// Returns a fixed constant for each gauge member. GAUGE10, and any value without its own
        /// case, falls through to the last constant.
        /// </summary>
        public static double GetDoubleOfValveThicknessEnum(GlitschBallastValveThicknessEnum enumVal)
        {
            switch (enumVal)
            {
                case GlitschBallastValveThicknessEnum.GAUGE20:
                    return 0.0009398;
                case GlitschBallastValveThicknessEnum.GAUGE18:
                    return 0.00127;
                case GlitschBallastValveThicknessEnum.GAUGE16:
                    return 0.001524;
                case GlitschBallastValveThicknessEnum.GAUGE14:
                    return 0.0018796;
                case GlitschBallastValveThicknessEnum.GAUGE12:
                    return 0.0026416;
                case GlitschBallastValveThicknessEnum.GAUGE10:
                default:
                    return 0.0034036;
            }
        }

        #region Pack Property Value, Description and Optionss

        /// <summary>
        /// Called once from the static constructor. It allocates a fresh list, so it must run
        /// before anything reads CAPackingOptionPropertyList.
        /// </summary>
        private static void InitCAPackingOptionPropertyList()
        {
            CAPackingOptionPropertyList = new List<string>();

            CAPackingOptionPropertyList.Add("PackingType");
            CAPackingOptionPropertyList.Add("PackingVendor");
            CAPackingOptionPropertyList.Add("PackingMaterial");
            CAPackingOptionPropertyList.Add("PackingDimension");
        }
        
        /// <summary>
        /// Dispatches on an exact, case-sensitive match of the property name and passes value
        /// unchanged to the packing data singleton. Any other name, including every enum-only
        /// property, yields an empty string. propertyName must not be null, since Equals is called
        /// on it.
        /// </summary>
        public static string GetPackEnumString(string propertyName, int value)
        {
            var result = string.Empty;
            if (propertyName.Equals("PackingType", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetPackName(value);
            }
            else if (propertyName.Equals("PackingVendor", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetVendorName(value);
            }
            else if (propertyName.Equals("PackingMaterial", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetMaterialName(value);
            }
            else if (propertyName.Equals("PackingDimension", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetPackDimensionName(value);
            }
            else if (propertyName.Equals("PressureDropMethod", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetPressureDropName(value);
            }
           
            return result;
        }

        /// <summary>
        /// Reverse of GetPackEnumString. The text is trimmed first, so " Name " and "Name" match
        /// alike, and it must not be null. PackingDimension and any other name without a branch
        /// keep the 99999999 sentinel, which callers can compare against to detect no match.
        /// </summary>
        public static int GetPackEnumIndex(string propertyName, string propetyEnumStringValue)
        {
            int result = 99999999;
            string propetyEnumString = propetyEnumStringValue.Trim();
            if (propertyName.Equals("PackingType", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetIndexOfPackingType(propetyEnumString);
            }
            else if (propertyName.Equals("PackingVendor", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetIndexOfPackingVendor(propetyEnumString);
            }
            else if (propertyName.Equals("PackingMaterial", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetIndexOfPackingMaterials(propetyEnumString);
            }
            else if (propertyName.Equals("PressureDropMethod", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetIndexOfPackingPressureDropMehod(propetyEnumString);
            }

            return result;
        }

        /// <summary>
        /// Only PackingType, PackingVendor and PressureDropMethod have descriptions here; every
        /// other name gives an empty string.
        /// </summary>
        public static string GetPackEnumDescription(string propertyName, int value)
        {
            var result = string.Empty;
            if (propertyName.Equals("PackingType", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetPackDescription(value);
            }
            else if (propertyName.Equals("PackingVendor", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetVendorDescription(value);
            }
            else if (propertyName.Equals("PressureDropMethod", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.GetPressureDropDescription(value);
            }

            return result;
        }

      
        /// <summary>
        /// Each call copies the values of the singleton's name collection into a new list, so
        /// changing the returned list leaves the source untouched. Names without a branch return
        /// null rather than an empty list, so callers must check for null before enumerating.
        /// </summary>
        public static List<string> GetPackEnumOptions(string propertyName)
        {
            List<string> result = null;
            if (propertyName.Equals("PackingType", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.ALLPackTypeNames.Values.ToList();
            }
            else if (propertyName.Equals("PackingVendor", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.AllVendorsNames.Values.ToList();
            }
            else if (propertyName.Equals("PackingMaterial", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.AllMaterialsNames.Values.ToList();
            }
            else if (propertyName.Equals("PressureDropMethod", StringComparison.InvariantCulture))
            {
                result = AttpsrWrapper.AttpsrPackingInfo.Instance.PressurePDropMethodsNames.Values.ToList();
            }

            return result;
        }

        #endregion

        #region Initialize the Combined Tray Internal Type Map

        /// <summary>
        /// Adds one label per tray type in the order of the table below. Each enum member may
        /// appear only once, because Add throws on a duplicate key.
        /// </summary>
        private static void InitCombinedTrayInternalTypeMap()
        { 
            //internals classification                      types available                                                                           ' 
            //--------------------------                    -------------------------------                                                           ' 
            //                                              Bubble Cap       Sieve/Shed-Deck       Nutter Valve                 Glitsch/Ballast      Flexitray        CustomTray  
            //                                                                 Shed-Mini-Deck        Ben Day           McMahon
            //
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.BubbleCap, "Bubble-Cap");      //     x               
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.Sieve, "Sieve");               //                  x/x            
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.NutterDisc, "Nutter-BDP");     //                                   x                            
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.NutterDome, "Nutter-BDH");     //                                   x                            
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.GlitschV1, "Ballast-V1");      //                                                     x               
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.GlitschV4, "Ballast-V4");      //                                                     x               
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayA0, "Flex-Ao");   //                                                              x       
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayA14, "Flex-A14"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayA16, "Flex-A16"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayA18, "Flex-A18"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayT0, "Flex-To");   //                                                              x       
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayT14, "Flex-T14"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayT16, "Flex-T16"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayT18, "Flex-T18"); //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.KochFlexitrayS, "Flex-S");     //                                                              x        
            CombinedTrayInternalTypeMap.Add(CombinedTrayInternalType.CustomTray, "CustomTray");
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// A named, keyed option set with calculation flags and sump settings. Its variable wrappers
    /// are created together with the object, so none is null unless a setter is given null.
    /// </summary>
    public class CAOption
    {

        /// <summary>
        /// Sump inputs: two length quantities and one time quantity, each carrying its own property
        /// name.
        /// </summary>
        private CARealVariable _SumpDiameter = new CARealVariable("SumpDiameter", QuantityTypeEnum.Length);
        private CARealVariable _SumpLiquidLevel = new CARealVariable("SumpLiquidLevel", QuantityTypeEnum.Length);
        private CARealVariable _SumpLiquidResidenceTime = new CARealVariable("SumpLiquidResidenceTime", QuantityTypeEnum.Time);
        /// <summary>
        /// Created once and exposed read-only, so callers can change its contents but cannot
        /// replace the object, unlike the sump variables, which have setters.
        /// </summary>
        private CAIntegerVariable _PackingDB = new CAIntegerVariable("PackingDB");

        public string OptionName { get; set; }
        public string OptionKey { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel is metadata for designers and serializers. It
        /// does not assign the property, which starts at the bool default until set.
        /// </summary>
        [DefaultValue(false)]
        public bool IsActiveOption { get; set; }
        public CAIntegerVariable PackingDB
        {
            get
            {
                return _PackingDB;
            }
        }

        [DefaultValue(false)]
        public bool IncludeStaticVaporHeadPDCalc { get; set; }

        [DefaultValue(false)]
        public bool MakeBottomStageSump { get; set; }

        /// <summary>
        /// The setter swaps in a whole new variable object, so any reference held to the previous
        /// one stops reflecting this option.
        /// </summary>
        public CARealVariable SumpDiameter
        {
            get { return _SumpDiameter; }
            set { _SumpDiameter = value; }
        }

        public CARealVariable SumpLiquidLevel
        {
            get { return _SumpLiquidLevel; }
            set { _SumpLiquidLevel = value; }
        }

        public CARealVariable SumpLiquidResidenceTime
        {
            get { return _SumpLiquidResidenceTime; }
            set { _SumpLiquidResidenceTime = value; }
        }

        [DefaultValue(false)]
        public bool IsSumpLiquidLevelSelected { get; set; }

        [DefaultValue(true)]
        public bool IsSumpLiquidResidenceTimeSelected { get; set; }

        /// <summary>
        /// Leaves IsActiveOption at false; the three-argument constructor sets it explicitly.
        /// </summary>
        public CAOption(string optionName, string optionKey)
        {
            OptionName = optionName;
            OptionKey = optionKey;
        }

        public CAOption(string optionName, string optionKey, bool isActiveOption)
        {
            OptionName = optionName;
            OptionKey = optionKey;
            IsActiveOption = isActiveOption;
        }
    }

    /// <summary>
    /// Default method selections and design limits as public fields. The constructor creates every
    /// field, so a new instance holds no null members.
    /// </summary>
    public class CAOptionDefault
    {
        public CAIntegerVariable DefaultStabilityDiagramXAxisBasis;
        public CAIntegerVariable DefaultStabilityDiagramYAxisBasis;
        public CAIntegerVariable DefaultTrayType;//BubbleCap/Sieve/MBasicG/MAGGrid/Balast_V1/Balast_V4/Flix
        public CAIntegerVariable DefaultWeepCalculationMethod; //DefaultWeepCalculationMethod:Recommended/Low Froth Height
        public CAIntegerVariable DefaultCalculationMethod;//GPdc85/Billet99
        public CAIntegerVariable TrayPressureDropType;//Head Loss,Pressure drop,ft of liquid,inches of water,in/HG
        public CAIntegerVariable DefaultFloodingCalculationMethod;
        public CARealVariable MaximumPressureDrop;//lb/in^2, mbar
        public CARealVariable MaxDowncomerBackup;
        public CARealVariable MaxPercentJetFlood;
        public CARealVariable MaximumFractionalEntrainment;
        public CARealVariable WeirLoadMinimum; // min, max, typ
        public CARealVariable WeirLoadMaximum; // min, max, typ
        public CARealVariable SystemFoamingFactor;
        public CARealVariable AerationFactorMultiplier;
        public CARealVariable OverdesignFactor;
        public CARealVariable MinimumDCAreaPercentOfTotalTrayArea;

        public CAOptionDefault()
        {
            // Selection fields are integer variables built with the parameterless constructor.
            DefaultStabilityDiagramXAxisBasis = new CAIntegerVariable();
            DefaultStabilityDiagramYAxisBasis = new CAIntegerVariable();
            DefaultTrayType = new CAIntegerVariable();
            DefaultWeepCalculationMethod = new CAIntegerVariable();
            DefaultCalculationMethod = new CAIntegerVariable();
            TrayPressureDropType = new CAIntegerVariable();
            DefaultFloodingCalculationMethod = new CAIntegerVariable();

            // Only the pressure drop limit and the two weir load limits get a specific quantity
            // type; the other real limits use QuantityTypeEnum.None.
            MaximumPressureDrop = new CARealVariable(QuantityTypeEnum.PressureDrop);
            MaxDowncomerBackup = new CARealVariable(QuantityTypeEnum.None);
            MaxPercentJetFlood = new CARealVariable(QuantityTypeEnum.None);
            MaximumFractionalEntrainment = new CARealVariable(QuantityTypeEnum.None);
            WeirLoadMinimum = new CARealVariable(QuantityTypeEnum.WeirLoad);
            WeirLoadMaximum = new CARealVariable(QuantityTypeEnum.WeirLoad);
            SystemFoamingFactor = new CARealVariable(QuantityTypeEnum.None);
            AerationFactorMultiplier = new CARealVariable(QuantityTypeEnum.None);
            OverdesignFactor = new CARealVariable(QuantityTypeEnum.None);
            MinimumDCAreaPercentOfTotalTrayArea = new CARealVariable(QuantityTypeEnum.None);
        }
    }
}
