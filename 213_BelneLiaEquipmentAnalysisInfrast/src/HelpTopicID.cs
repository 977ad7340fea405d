/*
 * Holds named integer constants for help topics, all between 9800 and 9852, for relief device,
 * rupture disk, tank, line sizing and preferences screens. The numbers 9801, 9810, 9811, 9816 to
 * 9819 and 9825 have no name, and no two names share a value.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class HelpTopicID
    {
        /// <summary>
        /// Because these are const fields, their values are copied into calling code when it is
        /// compiled, so changing one requires rebuilding every assembly that uses it.
        /// </summary>
        public const int SafetyEnvironmentGeneral = 9800;
        public const int PSVPRDLineSizingTab = 9802;
        public const int PSVPRDScenarioSetup = 9803;
        public const int PSVPRDFluidPropertiesTab = 9804;
        public const int PSVValveSettings = 9805;
        public const int PSVOrificeSizeSettings = 9806;
        public const int PSVLineSizingSettings = 9807;
        public const int PSVReliefPressDialog = 9808;
        public const int PSVTotalPressDialog = 9809;
        public const int PSVTankDesignTab = 9812;
        /// <summary>
        /// PSVTankManager, 9814, is declared on this same line, and the four tank constants run
        /// from 9812 to 9815.
        /// </summary>
        public const int PSVTankEmergVentTab = 9813;       public const int PSVTankManager = 9814;
        public const int PSVTankNormalVentTab = 9815;
        public const int PSVEquipmentTab = 9820;
        public const int PSVScenariosTab = 9821;
        public const int PSVPRDDataTab = 9822;
        public const int PSVRatingTab = 9823;
        public const int PSVPRDDataTabRenamePRDDialogBox = 9824;
        /// <summary>
        /// Rupture disk entries run from 9826 to 9834, after the valve tab entries that end at
        /// 9824.
        /// </summary>
        public const int PSVRuptureDiskEquipmentTab = 9826;
        public const int PSVRuptureDiskScenariosTab = 9827;
        public const int PSVRuptureDiskScenarioSetup = 9828;
        public const int PSVRuptureDiskFluidPropertiesTab = 9829;
        public const int PSVRuptureDiskPRDDataTab = 9830;
        public const int PSVRuptureDiskPRDDataTabRenamePRDDialogBox = 9831;
        public const int PSVRuptureDiskRatingTab = 9832;
        public const int PSVRuptureLineSizingTab = 9833;
        public const int PSVRuptureLineSizingTabConstraintSettingDialogBox = 9834;
        public const int PSVFireEmergencyScenario = 9835;
        public const int RuptureDiskFireScenario = 9836;
        public const int PSVValveLineSizingTabConstraintSettingDialogBox = 9837;
        public const int PSVPreferencesManagerDialogBox = 9838;
        public const int PSVCalculationSettings = 9839;
        public const int PSVEditPipesAndFittings = 9840;
        public const int PSVLineSizingMethodChange = 9841;
        public const int PSVPreferencesGeneralSetup = 9842;
        public const int PSVPreferencesScenarios = 9843;
        public const int PSVPreferencesLineSizing = 9844;
        public const int PSVPreferencesRigorousLineSizing = 9845;
        public const int PSVPreferencesStorageTank = 9846;
        public const int PSVMessageList = 9847;
        public const int PSVLegacyLineSizing = 9848;
        public const int PSVLineSizingDesign = 9849;
        public const int PSVLineSizingRating = 9850;
        public const int PSVFireStepFlashDialog = 9851;
        /// <summary>
        /// This is the highest value in use, and 9853 is the next number above the range.
        /// </summary>
        public const int ReliefCompositionTab = 9852;
    }
}
