using System.Linq;

namespace Belnelia.EnergyAnalysis.ClassLibrary.Converts
{
    /// <summary>
    /// SystemUnit_conversionFactors provide conversion factors.  
    /// When the actual value is user unit after user change the unit from Simulator, the conversion may not work.
    /// That is the reason why this class have to define conversion delegate. 
    /// Example for HYSYS, the delegate is ConvertToEnthalpyDisplayUnitValue.
    /// There is difference between the value which source was net-calculation on ValtaTro and then 
    /// the selected unit.  The thing is we cannot remember selected unit on /ValtaTro. However, we can get it from Simulator e.g. HYSYS etc.
    /// Because HYSYS is C++ application, it can have pointer to reach to C# class/method. This is the reason why we do this way.
    /// </summary>
    public static class SystemUnit_conversionFactors
    {
        /// <summary>
        /// Signature the host supplies for each display-unit conversion: it takes a value in
        /// internal units and returns it in the unit the simulator shows, or the reverse for the
        /// ConvertFrom members.
        /// </summary>
        public delegate double UnitConversionDelegate(double source);
        
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToEnthalpyDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToMassFlowDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToAreaDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToTemperatureDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertFromTemperatureDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToDeltaTemperatureDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertFromAreaDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertFromDeltaTemperatureDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToUADisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToOverallHTCDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertFromOverallHTCDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertToCostPerMassDisplayUnitValue { get; set; }
        /// <summary>
        /// if null there isn't a conversion
        /// </summary>
        public static UnitConversionDelegate ConvertFromCostPerMassDisplayUnitValue { get; set; }

        /// <summary>
        /// Fixed factors used by SimulatorValueUnit. They are static fields, so they start at 0
        /// until the host sets them. Until then every product is 0, and every quotient divides by
        /// 0.
        /// </summary>
        private static double _kWToUserUnit;
        /// <summary>
        /// Multiplier from kW to the display unit for heat duty. Example: with a factor of 3.6, 10
        /// kW is shown as 36.
        /// </summary>
        public static double KWToUserUnit { get { return _kWToUserUnit; } set { _kWToUserUnit = value; } 
        }
        /// <summary>
        /// Multiplier from kg/s to the display unit for emission flow.
        /// </summary>
        private static double _kgpersToUserUnit;
        public static double KgpersToUserUnit { get { return _kgpersToUserUnit; } set { _kgpersToUserUnit = value; } }
        private static double _tempCToUserUnit;
        public static double TempCToUserUnit { get { return _tempCToUserUnit; } set { _tempCToUserUnit = value; } }
        /// <summary>
        /// Slope of the linear temperature mapping, display = A * degC + B. Example: with A = 1.8
        /// and B = 32, 100 degC is shown as 212.
        /// </summary>
        private static double _tempCToUserUnitA;
        public static double TempCToUserUnitA { get { return _tempCToUserUnitA; } set { _tempCToUserUnitA = value; } }
        /// <summary>
        /// Offset of the same mapping. ToTemperature inverts it as (display - B) / A, so A must not
        /// be 0.
        /// </summary>
        private static double _tempCToUserUnitB;
        public static double TempCToUserUnitB { get { return _tempCToUserUnitB; } set { _tempCToUserUnitB = value; } }
        /// <summary>
        /// Temperature differences only scale: an offset cancels out in a difference, so B is not
        /// applied here.
        /// </summary>
        private static double _deltaTempCToUserUnit;
        public static double DeltaTempCToUserUnit { get { return _deltaTempCToUserUnit; } set { _deltaTempCToUserUnit = value; } }
        private static double _overallUAToUserUnit;
        public static double OverallUAToUserUnit { get { return _overallUAToUserUnit; } set { _overallUAToUserUnit = value; } }
        private static double _overallHTCToUserUnit;
        public static double OverallHTCToUserUnit { get { return _overallHTCToUserUnit; } set { _overallHTCToUserUnit = value; } }
        private static double _costMassRateToUserUnit;
        public static double CostMassRateToUserUnit { get { return _costMassRateToUserUnit; } set { _costMassRateToUserUnit = value; } }
        /// <summary>
        /// Reverse factor from display unit to internal HTC. SimulatorValueUnit reads none of the
        /// reverse properties below; it divides by the forward factor instead.
        /// </summary>
        private static double _userToOverallHTCUnit;
        public static double UserToOverallHTCUnit { get { return _userToOverallHTCUnit; } set { _userToOverallHTCUnit = value; } }
        private static double _m2ToUserUnit;
        public static double M2ToUserUnit { get { return _m2ToUserUnit; } set { _m2ToUserUnit = value; } }
        private static double _userToM2Unit;
        public static double UserToM2Unit { get { return _userToM2Unit; } set { _userToM2Unit = value; } }
        private static double _userToDeltaTempCUnit;
        public static double UserToDeltaTempCUnit { get { return _userToDeltaTempCUnit; } set { _userToDeltaTempCUnit = value; } }
        private static double _dollarToUserUnit;
        public static double DollarToUserUnit { get { return _dollarToUserUnit; } set { _dollarToUserUnit = value; } }
       
    }
}
