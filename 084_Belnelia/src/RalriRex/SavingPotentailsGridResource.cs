using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface;

namespace RalriRex
{
    /// <summary>
    /// The saving potential grid class
    /// </summary>
    internal class SavingPotentailsGridResource : UserUnitResource
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public SavingPotentailsGridResource()
            : base(new[]
                {
 "EnergyHeader", "GreenhouseHeader", "UnityDeltaTemperatureHeader", "HotInletTemperatureHeader",
                    "HotOutletTemperatureHeader", "ColdInletTemperatureHeader", "ColdOutletTemperatureHeader",
                    "ExistingAreaHeader", "BaseDesignLoadHeader", "MassFlowHeader", "HeatFlowHeader"
                })
        {
        }

        /// <summary>
        /// Gets the energy system header.
        /// </summary>
        /// <value>
        /// The energy system header.
        /// </value>
        public string EnergyHeader
        {
            // Energy, greenhouse and the other names passed to the base constructor match the
            // properties whose headers depend on user units, so those names must match the
            // property names exactly.
            get { return UIResources.ProjectSummary_GridLabel_Energy; }
        }

        /// <summary>
        /// Gets the greenhouse header.
        /// </summary>
        /// <value>
        /// The greenhouse header.
        /// </value>
        public string GreenhouseHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_GreenhouseHeader; }
        }

        /// <summary>
        /// Gets the Util status header.
        /// </summary>
        /// <value>
        /// The Util status header.
        /// </value>
        public string UtilStatusHeader
        {
            get { return UIResources.SavingPotentials_UtilStatusHeader; }
        }

        /// <summary>
        /// Gets the unity current header.
        /// </summary>
        /// <value>
        /// The unity current header.
        /// </value>
        public static string UnityCurrentHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityCurrentHeader; }
        }

        /// <summary>
        /// Gets the unity target header.
        /// </summary>
        /// <value>
        /// The unity target header.
        /// </value>
        public static string UnityTargetHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityTargetHeader; }
        }

        /// <summary>
        /// Gets the unity saving potentail header.
        /// </summary>
        /// <value>
        /// The unity saving potentail header.
        /// </value>
        public static string UnitySavingPotentailHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnitySavingPotentailHeader; }
        }

        /// <summary>
        /// Gets the unity reduction potentail header.
        /// </summary>
        /// <value>
        /// The unity reduction potentail header.
        /// </value>
        public static string UnityReductionHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityReductionPotentailHeader; }
        }

        /// <summary>
        /// Gets the unity cost header.
        /// </summary>
        /// <value>
        /// The unity cost header.
        /// </value>
        public static string UnityCostHeader
        {
            get { return UIResources.CompareScenarios_Project_EnergyCostSaving_Title; }
        }

        public static string EnergyUnityCurrentHeader
        {
            // The unit text is read on every get, so a change of user units shows up the next time
            // the header is bound.
            get { return UIResources.SavingPotentails_GridLabel_UnityCurrentHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.EnthalpyUserUnit + "]"; }
        }

        public static string EnergyUnityTargetHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityTargetHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.EnthalpyUserUnit + "]"; }
        }

        public static string EnergyUnitySPHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnitySavingPotentailHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.EnthalpyUserUnit + "]"; }
        }

        public static string GHGUnityCurrentHeader
        {
            // These headers use the mass flow unit, while the energy headers above use the
            // enthalpy unit.
            get { return UIResources.SavingPotentails_GridLabel_UnityCurrentHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.MassflowUserUnit + "]"; }
        }

        public static string GHGUnityTargetHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityTargetHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.MassflowUserUnit + "]"; }
        }

        public static string GHGUnityRPHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityReductionPotentailHeader + System.Environment.NewLine + "[" + SystemUnit_Label.Instance.MassflowUserUnit + "]"; }
        }


        /// <summary>
        /// Gets the unity cost measure header.
        /// </summary>
        /// <value>
        /// The unity cost measure header.
        /// </value>
        public static string UnityCostMessureHeader
        {
            get { return SystemUnit_Label.Instance.CostYearlyRateUnit; }
        }

        /// <summary>
        /// Gets the unity delta temperature header.
        /// </summary>
        /// <value>
        /// The unity delta temperature header.
        /// </value>
        public static string UnityDeltaTemperatureHeader
        {
            get
            {
                // The format arguments are ordered label, unit, newline, so {2} is the line break
                // and {1} the unit; the label is not split at spaces here.
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", UIResources.SavingPotentails_GridLabel_UnityDeltaTemperatureHeader, SystemUnit_Label.Instance.DeltaTempUserUnit, Environment.NewLine);
            }
        }

        public static string UnityDeltaTTip_RefregientHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_RefregimentlHeader; }
        }

        public static string UnityDeltaTTip_SteamHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_SteamlHeader; }
        }

        public static string UnityDeltaTTip_FluegasHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_FlueGasHeader; }
        }

        public static string UnityDeltaTTip_FluegasForSGHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_FlueGasForSGHeader; }
        }

        public static string UnityDeltaTTip_FluegasForAirHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_FlueGasForAirHeader; }
        }
        public static string UnityDeltaTTip_CoolingWaterHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityDeltaTip_CoolingWaterHeader; }
        }

        /// <summary>
        /// Gets the hot inlet temperature header.
        /// </summary>
        /// <value>
        /// The hot inlet temperature header.
        /// </value>
        public static string HotInletTemperatureHeader
        {
            get
            {
                // Result is the label with each space turned into a line break, then a new line
                // and the unit in brackets, e.g. "Hot" / "Inlet" / "Temperature" / "[°C]".
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.SavingPotentails_GridLabel_HotInletTemperatureHeader, System.Environment.NewLine), SystemUnit_Label.Instance.TempUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the hot outlet temperature header.
        /// </summary>
        /// <value>
        /// The hot outlet temperature header.
        /// </value>
        public static string HotOutletTemperatureHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.SavingPotentails_GridLabel_HotOutletTemperatureHeader, System.Environment.NewLine), SystemUnit_Label.Instance.TempUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the cold inlet temperature header.
        /// </summary>
        /// <value>
        /// The cold inlet temperature header.
        /// </value>
        public static string ColdInletTemperatureHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.SavingPotentails_GridLabel_ColdInletTemperatureHeader, System.Environment.NewLine), SystemUnit_Label.Instance.TempUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the cold outlet temperature header.
        /// </summary>
        /// <value>
        /// The cold outlet temperature header.
        /// </value>
        public static string ColdOutletTemperatureHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.SavingPotentails_GridLabel_ColdOutletTemperatureHeader, System.Environment.NewLine), SystemUnit_Label.Instance.TempUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the heat exchanger details header.
        /// </summary>
        /// <value>
        /// The heat exchanger details header.
        /// </value>
        public static string HeatExchangerDetailsHeader
        {
            get { return UIResources.ModifyExchanger_GridLabel_HeatExchangerDetail; }
        }

        /// <summary>
        /// Gets the heat exchanger header.
        /// </summary>
        /// <value>
        /// The heat exchanger header.
        /// </value>
        public static string HeatExchangerHeader
        {
            get { return UIResources.ModifyExchanger_GridLabel_HeatExchanger_Name; }
        }

        /// <summary>
        /// Gets the heat exchanger type header.
        /// </summary>
        /// <value>
        /// The heat exchanger type header.
        /// </value>
        public static string HeatExchangerTypeHeader
        {
            get { return UIResources.ModifyExchanger_GridLabel_HeatExchanger_Type; }
        }

        /// <summary>
        /// Gets the existing area header.
        /// </summary>
        /// <value>
        /// The existing area header.
        /// </value>
        public static string ExistingAreaHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.ModifyExchanger_GridLabel_ExistingArea, System.Environment.NewLine), SystemUnit_Label.Instance.AreaUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the base design load header.
        /// </summary>
        /// <value>
        /// The base design load header.
        /// </value>
        public static string BaseDesignLoadHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.ModifyExchanger_GridLabel_BaseLoad, System.Environment.NewLine), SystemUnit_Label.Instance.EnthalpyUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the UA header.
        /// </summary>
        /// <value>
        /// The UA header.
        /// </value>
        public static string UAHeader
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0}{2}[{1}]", ReplacedWithNewLineRegex.Replace(UIResources.ModifyExchanger_GridLabel_UA, System.Environment.NewLine), SystemUnit_Label.Instance.OverallUAUserUnit, Environment.NewLine);
            }
        }

        /// <summary>
        /// Gets the status header.
        /// </summary>
        /// <value>
        /// The status header.
        /// </value>
        public static string StatusHeader
        {
            get { return UIResources.ModifyExchanger_GridLabel_Status; }
        }

        /// <summary>
        /// Gets the hot side header.
        /// </summary>
        /// <value>
        /// The hot side header.
        /// </value>
        public static string HotSideHeader
        {
            get { return UIResources.SavingPotentials_GridLabel_HotSide; }
        }

        /// <summary>
        /// Gets the cold side header.
        /// </summary>
        /// <value>
        /// The cold side header.
        /// </value>
        public static string ColdSideHeader
        {
            get { return UIResources.SavingPotentials_GridLabel_ColdSide; }
        }

        /// <summary>
        /// Gets the LMTD side header.
        /// </summary>
        /// <value>
        /// The LMTD side header.
        /// </value>
        public static string LMTDHeader
        {
            // No unit is appended to this header; only its spaces are turned into line breaks.
            get { return ReplacedWithNewLineRegex.Replace(UIResources.ModifyExchanger_GridLabel_LMTD, System.Environment.NewLine); }
        }

        /// <summary>
        /// Gets the mass flow header.
        /// </summary>
        /// <value>
        /// The mass flow header.
        /// </value>
        public static string MassFlowHeader
        {
            // This header is only the unit text, with no label.
            get { return SystemUnit_Label.Instance.MassflowUserUnit; }
        }

        /// <summary>
        /// Gets the heat flow header.
        /// </summary>
        /// <value>
        /// The heat flow header.
        /// </value>
        public static string HeatFlowHeader
        {
            get { return SystemUnit_Label.Instance.EnthalpyUserUnit; }
        }
        /// <summary>
        /// Gets the heat exchanger detail header.
        /// </summary>
        /// <value>
        /// The heat exchanger detail header.
        /// </value>
        public static string HeatExchangerDetailHeader
        {
            get { return UIResources.ModifyExchanger_GridLabel_HeatExchangerDetail; }
        }

        /// <summary>
        /// Gets the Utility grid header.
        /// </summary>
        /// <value>
        /// The Utility grid header.
        /// </value>
        public static string UtilityGridHeader
        {
            get { return UIResources.SavingPotentails_GridLabel_UnityHeader; }
        }

        /// <summary>
        /// Gets the choose columns header.
        /// </summary>
        /// <value>
        /// The choose columns header.
        /// </value>
        public static string ChooseColumnsHeader
        {
            get { return UIResources.SurfaceAreaGrid_ContextMenu_ChooseColumn; }
        }

        /// <summary>
        /// Gets the cross pinch header.
        /// </summary>
        /// <value>
        /// The cross pinch header.
        /// </value>
        public static string CrossPinchHeader
        {
            get { return UIResources.SavingPotentials_ProcessPinchHeader; }
        }

        /// <summary>
        /// Gets the ideas for changes header.
        /// </summary>
        /// <value>
        /// The ideas for changes header.
        /// </value>
        public static string IdearsForChangesHeader
        {
            get { return ReplacedWithNewLineRegex.Replace(UIResources.IdearsForChangesHeader, System.Environment.NewLine); }
        }

        /// <summary>
        /// Gets the base duty header.
        /// </summary>
        /// <value>
        /// The base duty header.
        /// </value>
        public static string BaseDutyHeader
        {
            // The split runs after the unit is appended, so a space inside the unit text or before
            // the bracket also becomes a line break, e.g. "Base Duty [kW]" gives three lines.
            get { return ReplacedWithNewLineRegex.Replace(string.Format(CultureInfo.CurrentCulture, UIResources.BaseDuty + " [{0}]", SystemUnit_Label.Instance.EnthalpyUserUnit), Environment.NewLine); }
        }

        /// <summary>
        /// Gets the base area header.
        /// </summary>
        /// <value>
        /// The base area header.
        /// </value>
        public static string BaseAreaHeader
        {
            get { return ReplacedWithNewLineRegex.Replace(string.Format(CultureInfo.CurrentCulture, UIResources.SavingPotentials_BaseAreaHeader + " [{0}]", SystemUnit_Label.Instance.AreaUserUnit), Environment.NewLine); }
        }

        /// <summary>
        /// Gets the overall heat transfer coeff header.
        /// </summary>
        /// <value>
        /// The overall heat transfer coeff header.
        /// </value>
        public static string OverallHeatTransCoeffHeader
        {
            get { return UIResources.SavingPotentials_OverallHeatTransCoeffHeader; }
        }

        /// <summary>
        /// Gets the method header.
        /// </summary>
        /// <value>
        /// The method header.
        /// </value>
        public static string MethodfHeader
        {
            get { return UIResources.SavingPotentials_MethodHeader; }
        }
        /// <summary>
        /// Gets the value header.
        /// </summary>
        /// <value>
        /// The value header.
        /// </value>
        public static string ValueHeader
        {
            // Like the other bracketed headers here, the label and the unit each end up on their
            // own line.
            get { return ReplacedWithNewLineRegex.Replace(string.Format(CultureInfo.CurrentCulture, UIResources.SavingPotentials_ValueHeader + " [{0}]", SystemUnit_Label.Instance.OverallHTCUserUnit), Environment.NewLine); }
        }

        /// <summary>
        /// Gets the cross pinch duty header.
        /// </summary>
        /// <value>
        /// The cross pinch duty header.
        /// </value>
        public static string CrossPinchDutyHeader
        {
            get { return ReplacedWithNewLineRegex.Replace(string.Format(CultureInfo.CurrentCulture, UIResources.RecoverDuty + " [{0}]", SystemUnit_Label.Instance.EnthalpyUserUnit), Environment.NewLine); }
        }

        /// <summary>
        /// Matches any run of whitespace, so every space in a resource label becomes a line break,
        /// e.g. "Hot Inlet Temperature" turns into three header lines.
        /// </summary>
        private static Regex ReplacedWithNewLineRegex = new Regex(@"\s+", RegexOptions.Compiled);

    }
}
