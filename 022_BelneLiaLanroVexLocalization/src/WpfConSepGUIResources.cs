using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;

namespace BelneLia.LanroVex.Localization;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal class WpfConSepGUIResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal WpfConSepGUIResources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new ResourceManager("BelneLia.LanroVex.Localization.WpfConSepGUIResources", typeof(WpfConSepGUIResources).Assembly);
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
        get { return resourceCulture; }
        set { resourceCulture = value; }
    }

    internal static string AddDistillCurveFailed => ResourceManager.GetString("AddDistillCurveFailed", resourceCulture);
    internal static string AddResidueCurveFailed => ResourceManager.GetString("AddResidueCurveFailed", resourceCulture);
    internal static string AdvancedOptions => ResourceManager.GetString("AdvancedOptions", resourceCulture);
    internal static string Analysis => ResourceManager.GetString("Analysis", resourceCulture);
    internal static string AppdFileName => ResourceManager.GetString("AppdFileName", resourceCulture);
    internal static string AzeoGUIGlobals_ConvertBasis_ErrorMessage => ResourceManager.GetString("AzeoGUIGlobals_ConvertBasis_ErrorMessage", resourceCulture);
    internal static string AzeoReport_AzeoReport_OpenFileErrorMessage => ResourceManager.GetString("AzeoReport_AzeoReport_OpenFileErrorMessage", resourceCulture);
    internal static string AzeoReport_GetPicFile_ErrorMessage => ResourceManager.GetString("AzeoReport_GetPicFile_ErrorMessage", resourceCulture);
    internal static string AzeotropeReport => ResourceManager.GetString("AzeotropeReport", resourceCulture);
    internal static string Azeotropes => ResourceManager.GetString("Azeotropes", resourceCulture);
    internal static string CancelResults => ResourceManager.GetString("CancelResults", resourceCulture);
    internal static string CannotGetDirFromRegistry => ResourceManager.GetString("CannotGetDirFromRegistry", resourceCulture);
    internal static string Caution => ResourceManager.GetString("Caution", resourceCulture);
    internal static string ComponentMap => ResourceManager.GetString("ComponentMap", resourceCulture);
    internal static string Composition => ResourceManager.GetString("Composition", resourceCulture);
    internal static string ConceptualDesign => ResourceManager.GetString("ConceptualDesign", resourceCulture);
    internal static string ConfirmReset => ResourceManager.GetString("ConfirmReset", resourceCulture);
    internal static string ConsepInput_CheckCompleteness_ErrorMessage => ResourceManager.GetString("ConsepInput_CheckCompleteness_ErrorMessage", resourceCulture);
    internal static string ConsepInput_CheckInputs_ErrorMessage => ResourceManager.GetString("ConsepInput_CheckInputs_ErrorMessage", resourceCulture);
    internal static string Decanter => ResourceManager.GetString("Decanter", resourceCulture);
    internal static string Design => ResourceManager.GetString("Design", resourceCulture);
    internal static string DistillationAnalysis => ResourceManager.GetString("DistillationAnalysis", resourceCulture);
    internal static string DlgMsg1 => ResourceManager.GetString("DlgMsg1", resourceCulture);
    internal static string DlgMsg2 => ResourceManager.GetString("DlgMsg2", resourceCulture);
    internal static string DrawTielineFailed => ResourceManager.GetString("DrawTielineFailed", resourceCulture);
    internal static string E2500_ErrorMessgae => ResourceManager.GetString("E2500_ErrorMessgae", resourceCulture);
    internal static string E2501_ErrorMessgae => ResourceManager.GetString("E2501_ErrorMessgae", resourceCulture);
    internal static string E2502_ErrorMessgae => ResourceManager.GetString("E2502_ErrorMessgae", resourceCulture);
    internal static string E2503_ErrorMessgae => ResourceManager.GetString("E2503_ErrorMessgae", resourceCulture);
    internal static string E2504_ErrorMessgae => ResourceManager.GetString("E2504_ErrorMessgae", resourceCulture);
    internal static string E2505_ErrorMessgae => ResourceManager.GetString("E2505_ErrorMessgae", resourceCulture);
    internal static string E2506_ErrorMessgae => ResourceManager.GetString("E2506_ErrorMessgae", resourceCulture);
    internal static string E2507_ErrorMessgae => ResourceManager.GetString("E2507_ErrorMessgae", resourceCulture);
    internal static string E2508_ErrorMessgae => ResourceManager.GetString("E2508_ErrorMessgae", resourceCulture);
    internal static string E2607_ErrorMessgae => ResourceManager.GetString("E2607_ErrorMessgae", resourceCulture);
    internal static string E2608_ErrorMessgae => ResourceManager.GetString("E2608_ErrorMessgae", resourceCulture);
    internal static string E2609_ErrorMessgae => ResourceManager.GetString("E2609_ErrorMessgae", resourceCulture);
    internal static string E2610_ErrorMessgae => ResourceManager.GetString("E2610_ErrorMessgae", resourceCulture);
    internal static string E2611_ErrorMessgae => ResourceManager.GetString("E2611_ErrorMessgae", resourceCulture);
    internal static string E2612_ErrorMessgae => ResourceManager.GetString("E2612_ErrorMessgae", resourceCulture);
    internal static string E2613_ErrorMessgae => ResourceManager.GetString("E2613_ErrorMessgae", resourceCulture);
    internal static string E2614_ErrorMessgae => ResourceManager.GetString("E2614_ErrorMessgae", resourceCulture);
    internal static string E2615_ErrorMessgae => ResourceManager.GetString("E2615_ErrorMessgae", resourceCulture);
    internal static string ErrorCode_ErrorMessage => ResourceManager.GetString("ErrorCode_ErrorMessage", resourceCulture);
    internal static string FullReport => ResourceManager.GetString("FullReport", resourceCulture);
    internal static string GridClassificationColLabel => ResourceManager.GetString("GridClassificationColLabel", resourceCulture);
    internal static string GridComponentColLabel => ResourceManager.GetString("GridComponentColLabel", resourceCulture);
    internal static string GridDistillateLabel => ResourceManager.GetString("GridDistillateLabel", resourceCulture);
    internal static string GridNoCompColLabel => ResourceManager.GetString("GridNoCompColLabel", resourceCulture);
    internal static string GridStagesColLabel => ResourceManager.GetString("GridStagesColLabel", resourceCulture);
    internal static string GridTempColLabel => ResourceManager.GetString("GridTempColLabel", resourceCulture);
    internal static string GridTypeColLabel => ResourceManager.GetString("GridTypeColLabel", resourceCulture);
    internal static string Input => ResourceManager.GetString("Input", resourceCulture);
    internal static string LiquidComposition => ResourceManager.GetString("LiquidComposition", resourceCulture);
    internal static string LiquidProfile => ResourceManager.GetString("LiquidProfile", resourceCulture);
    internal static string MaterialBalance => ResourceManager.GetString("MaterialBalance", resourceCulture);
    internal static string NotGetTMPVariable => ResourceManager.GetString("NotGetTMPVariable", resourceCulture);
    internal static string PhaseValue_Heterogeneous => ResourceManager.GetString("PhaseValue_Heterogeneous", resourceCulture);
    internal static string PhaseValue_Homogeneous => ResourceManager.GetString("PhaseValue_Homogeneous", resourceCulture);
    internal static string ProdcutTitle => ResourceManager.GetString("ProdcutTitle", resourceCulture);
    internal static string ProfilePlots => ResourceManager.GetString("ProfilePlots", resourceCulture);
    internal static string PureComponents => ResourceManager.GetString("PureComponents", resourceCulture);
    internal static string R1117_PressureString => ResourceManager.GetString("R1117_PressureString", resourceCulture);
    internal static string R1121_SetupString => ResourceManager.GetString("R1121_SetupString", resourceCulture);
    internal static string R207_SplitError => ResourceManager.GetString("R207_SplitError", resourceCulture);
    internal static string R2103_PropertyModelString => ResourceManager.GetString("R2103_PropertyModelString", resourceCulture);
    internal static string R2104_BasisFractionString => ResourceManager.GetString("R2104_BasisFractionString", resourceCulture);
    internal static string R2107_MaterialBalanceString => ResourceManager.GetString("R2107_MaterialBalanceString", resourceCulture);
    internal static string R2108_DesignSpecificationString => ResourceManager.GetString("R2108_DesignSpecificationString", resourceCulture);
    internal static string R2301_MassString => ResourceManager.GetString("R2301_MassString", resourceCulture);
    internal static string R2302_MoleString => ResourceManager.GetString("R2302_MoleString", resourceCulture);
    internal static string R2303_DecanterString => ResourceManager.GetString("R2303_DecanterString", resourceCulture);
    internal static string R2305_RefluxString => ResourceManager.GetString("R2305_RefluxString", resourceCulture);
    internal static string R2306_ReboilString => ResourceManager.GetString("R2306_ReboilString", resourceCulture);
    internal static string R2307_VaporCompositionString => ResourceManager.GetString("R2307_VaporCompositionString", resourceCulture);
    internal static string R2308_RefluxCompositionString => ResourceManager.GetString("R2308_RefluxCompositionString", resourceCulture);
    internal static string R2309_SinglePhaseString => ResourceManager.GetString("R2309_SinglePhaseString", resourceCulture);
    internal static string Recovery => ResourceManager.GetString("Recovery", resourceCulture);
    internal static string Results => ResourceManager.GetString("Results", resourceCulture);
    internal static string SelectUniqueComponents => ResourceManager.GetString("SelectUniqueComponents", resourceCulture);
    internal static string Setup => ResourceManager.GetString("Setup", resourceCulture);
    internal static string SingularPoints => ResourceManager.GetString("SingularPoints", resourceCulture);
    internal static string Specifications => ResourceManager.GetString("Specifications", resourceCulture);
    internal static string StabilityValue_Saddle => ResourceManager.GetString("StabilityValue_Saddle", resourceCulture);
    internal static string StabilityValue_Stable => ResourceManager.GetString("StabilityValue_Stable", resourceCulture);
    internal static string StabilityValue_Unstable => ResourceManager.GetString("StabilityValue_Unstable", resourceCulture);
    internal static string StopWarning => ResourceManager.GetString("StopWarning", resourceCulture);
    internal static string Stream => ResourceManager.GetString("Stream", resourceCulture);
    internal static string SumGreater1 => ResourceManager.GetString("SumGreater1", resourceCulture);
    internal static string SwitchToEquilateral => ResourceManager.GetString("SwitchToEquilateral", resourceCulture);
    internal static string SwitchToTriangle => ResourceManager.GetString("SwitchToTriangle", resourceCulture);
    internal static string Temperature => ResourceManager.GetString("Temperature", resourceCulture);
    internal static string TernaryPlot => ResourceManager.GetString("TernaryPlot", resourceCulture);
    internal static string UserAdvCompMapStr1 => ResourceManager.GetString("UserAdvCompMapStr1", resourceCulture);
    internal static string UserAdvCompMapStr2 => ResourceManager.GetString("UserAdvCompMapStr2", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow1 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow1", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow10 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow10", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow11 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow11", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow2 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow2", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow3 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow3", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow4 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow4", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow5 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow5", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow6 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow6", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow7 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow7", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow8 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow8", resourceCulture);
    internal static string UserDesSpecResultDecanterGridRow9 => ResourceManager.GetString("UserDesSpecResultDecanterGridRow9", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow1 => ResourceManager.GetString("UserDesSpecResultDesignGridRow1", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow10 => ResourceManager.GetString("UserDesSpecResultDesignGridRow10", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow11 => ResourceManager.GetString("UserDesSpecResultDesignGridRow11", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow12 => ResourceManager.GetString("UserDesSpecResultDesignGridRow12", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow13 => ResourceManager.GetString("UserDesSpecResultDesignGridRow13", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow14 => ResourceManager.GetString("UserDesSpecResultDesignGridRow14", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow15 => ResourceManager.GetString("UserDesSpecResultDesignGridRow15", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow16 => ResourceManager.GetString("UserDesSpecResultDesignGridRow16", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow17 => ResourceManager.GetString("UserDesSpecResultDesignGridRow17", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow18 => ResourceManager.GetString("UserDesSpecResultDesignGridRow18", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow19 => ResourceManager.GetString("UserDesSpecResultDesignGridRow19", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow1other => ResourceManager.GetString("UserDesSpecResultDesignGridRow1other", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow2 => ResourceManager.GetString("UserDesSpecResultDesignGridRow2", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow20 => ResourceManager.GetString("UserDesSpecResultDesignGridRow20", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow21 => ResourceManager.GetString("UserDesSpecResultDesignGridRow21", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow3 => ResourceManager.GetString("UserDesSpecResultDesignGridRow3", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow4 => ResourceManager.GetString("UserDesSpecResultDesignGridRow4", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow5 => ResourceManager.GetString("UserDesSpecResultDesignGridRow5", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow6 => ResourceManager.GetString("UserDesSpecResultDesignGridRow6", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow7 => ResourceManager.GetString("UserDesSpecResultDesignGridRow7", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow8 => ResourceManager.GetString("UserDesSpecResultDesignGridRow8", resourceCulture);
    internal static string UserDesSpecResultDesignGridRow9 => ResourceManager.GetString("UserDesSpecResultDesignGridRow9", resourceCulture);
    internal static string UserDesSpecResultMBalGridHeaders => ResourceManager.GetString("UserDesSpecResultMBalGridHeaders", resourceCulture);
    internal static string UserDesSpecResultMBalGridRow10 => ResourceManager.GetString("UserDesSpecResultMBalGridRow10", resourceCulture);
    internal static string UserDesSpecResultMBalGridRow13 => ResourceManager.GetString("UserDesSpecResultMBalGridRow13", resourceCulture);
    internal static string UserTernaryInputUnit1 => ResourceManager.GetString("UserTernaryInputUnit1", resourceCulture);
    internal static string UserTernaryInputUnit2 => ResourceManager.GetString("UserTernaryInputUnit2", resourceCulture);
    internal static string UserTernaryInputUnit3 => ResourceManager.GetString("UserTernaryInputUnit3", resourceCulture);
    internal static string UserTernaryInputUnit4 => ResourceManager.GetString("UserTernaryInputUnit4", resourceCulture);
    internal static string ValuesBetween01 => ResourceManager.GetString("ValuesBetween01", resourceCulture);
    internal static string VaporComposition => ResourceManager.GetString("VaporComposition", resourceCulture);
    internal static string VaporProfile => ResourceManager.GetString("VaporProfile", resourceCulture);
    internal static string WarningWhenClosing => ResourceManager.GetString("WarningWhenClosing", resourceCulture);
}
