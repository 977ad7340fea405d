/*
 * Exposes a set of image files as read-only ImageSource properties on the partial CommonImages
 * class, one property per file. Each getter passes a fixed file name to GetImageSource and returns
 * whatever that helper gives back. This part therefore holds no state of its own and needs no
 * particular call order. Every property name here equals its file name without the ".png"
 * extension, so NewPlot_16 reads "NewPlot_16.png". Keeping name and literal in step is the only
 * rule a new entry has to follow.
 */
using System.Windows.Media;
using System.Windows;

namespace BelneLia.Visualisation.CommonImages
{
    public partial class CommonImages
    {
        /// <summary>
        /// Expression-bodied getters like this one have no backing field, so GetImageSource is
        /// called on every read rather than once at construction. Whether two reads yield the same
        /// ImageSource object is decided inside GetImageSource, not here, so reference equality
        /// between reads cannot be judged from this line.
        /// </summary>
        public ImageSource NewPlot_16 => GetImageSource("NewPlot_16.png");
        public ImageSource NewProcedure_16 => GetImageSource("NewProcedure_16.png");
        /// <summary>
        /// The numeric suffix (_16, _24, _32 or _48 in this list) is part of both the property name
        /// and the file name and is passed through unchanged. Nothing here parses it, checks it or
        /// uses it to pick a file.
        /// </summary>
        public ImageSource NewScenario_32 => GetImageSource("NewScenario_32.png");
        public ImageSource NewTemplate_32 => GetImageSource("NewTemplate_32.png");
        public ImageSource NewWindow_32 => GetImageSource("NewWindow_32.png");
        /// <summary>
        /// New_16 and New_32 are separate properties that name separate files. Changing or removing
        /// one leaves the other untouched, and this code has no fallback from one suffix to
        /// another.
        /// </summary>
        public ImageSource New_16 => GetImageSource("New_16.png");
        public ImageSource New_32 => GetImageSource("New_32.png");
        public ImageSource NextForm_16 => GetImageSource("NextForm_16.png");
        public ImageSource NextProduct_16 => GetImageSource("NextProduct_16.png");
        public ImageSource Next_16 => GetImageSource("Next_16.png");
        /// <summary>
        /// Capitals inside the literal are copied exactly as they appear in the name, as with
        /// NIST_16 here and QCHEX_16, PLSetValue_16 and PTEnvelope_16 further down. Whether that
        /// spelling must match the stored file letter for letter depends on how GetImageSource
        /// looks names up.
        /// </summary>
        public ImageSource NIST_16 => GetImageSource("NIST_16.png");
        public ImageSource NonCondensibles_24 => GetImageSource("NonCondensibles_24.png");
        public ImageSource Nozzle_16 => GetImageSource("Nozzle_16.png");
        public ImageSource Numbering_16 => GetImageSource("Numbering_16.png");
        public ImageSource NumericConversion_16 => GetImageSource("NumericConversion_16.png");
        /// <summary>
        /// The string literal is the only link to the image file, and the compiler checks it
        /// against nothing. A misspelt literal still builds, and the mistake only surfaces when the
        /// property is read and GetImageSource receives the wrong name.
        /// </summary>
        public ImageSource OnlineDocumentation_16 => GetImageSource("OnlineDocumentation_16.png");
        public ImageSource OnlineDocumentation_32 => GetImageSource("OnlineDocumentation_32.png");
        public ImageSource OnlineTrainingUptoSpeed_32 => GetImageSource("OnlineTrainingUptoSpeed_32.png");
        public ImageSource OpenCloseWorkspace_32 => GetImageSource("OpenCloseWorkspace_32.png");
        public ImageSource OpenFolder_16 => GetImageSource("OpenFolder_16.png");
        public ImageSource OpenTemplate_32 => GetImageSource("OpenTemplate_32.png");
        public ImageSource Open_16 => GetImageSource("Open_16.png");
        public ImageSource Open_32 => GetImageSource("Open_32.png");
        public ImageSource OperatingInstructions_32 => GetImageSource("OperatingInstructions_32.png");
        public ImageSource Optimize_32 => GetImageSource("Optimize_32.png");
        public ImageSource Options_16 => GetImageSource("Options_16.png");
        /// <summary>
        /// These properties have getters only. A caller can read the images but cannot replace them
        /// through this class, so swapping an image means changing either the file the literal
        /// names or the literal itself.
        /// </summary>
        public ImageSource OrderBringForward_16 => GetImageSource("OrderBringForward_16.png");
        public ImageSource OrderBringToFront_16 => GetImageSource("OrderBringToFront_16.png");
        public ImageSource OrderSendBackward_16 => GetImageSource("OrderSendBackward_16.png");
        public ImageSource OrderSendToBack_16 => GetImageSource("OrderSendToBack_16.png");
        public ImageSource OtherApplications_16 => GetImageSource("OtherApplications_16.png");
        public ImageSource OtherApplications_32 => GetImageSource("OtherApplications_32.png");
        public ImageSource OutlineGroup_16 => GetImageSource("OutlineGroup_16.png");
        public ImageSource OutlineGroup_32 => GetImageSource("OutlineGroup_32.png");
        public ImageSource OutlineHideDetail_16 => GetImageSource("OutlineHideDetail_16.png");
        public ImageSource OutlineShowDetail_16 => GetImageSource("OutlineShowDetail_16.png");
        public ImageSource OutlineSubtotals_16 => GetImageSource("OutlineSubtotals_16.png");
        public ImageSource OutlineSubtotals_32 => GetImageSource("OutlineSubtotals_32.png");
        public ImageSource OutlineUngroup_16 => GetImageSource("OutlineUngroup_16.png");
        public ImageSource OutlineUngroup_32 => GetImageSource("OutlineUngroup_32.png");
        /// <summary>
        /// Renaming a property such as Override_32 without touching its literal keeps the same
        /// image but breaks every caller that uses the old member name. Changing only the literal
        /// keeps callers compiling but points them at a different file.
        /// </summary>
        public ImageSource Override_32 => GetImageSource("Override_32.png");
        public ImageSource Overview_32 => GetImageSource("Overview_32.png");
        public ImageSource PackageDelete_16 => GetImageSource("PackageDelete_16.png");
        public ImageSource PackageEdit_16 => GetImageSource("PackageEdit_16.png");
        public ImageSource Package_16 => GetImageSource("Package_16.png");
        public ImageSource PageBreaksReset_32 => GetImageSource("PageBreaksReset_32.png");
        public ImageSource PageBreaksView_32 => GetImageSource("PageBreaksView_32.png");
        public ImageSource PageWidth_16 => GetImageSource("PageWidth_16.png");
        /// <summary>
        /// Palette_24 has no sibling with another suffix in this list. The suffix written in the
        /// literal alone decides which file is named, and no code maps one size variant to another.
        /// </summary>
        public ImageSource Palette_24 => GetImageSource("Palette_24.png");
        /// <summary>
        /// The five Pan properties, like the four PlotArrow ones further down, each name a file of
        /// their own. No shared base name or direction argument ties them together in code, so a
        /// caller chooses the property directly.
        /// </summary>
        public ImageSource PanDown_16 => GetImageSource("PanDown_16.png");
        public ImageSource PanLeft_16 => GetImageSource("PanLeft_16.png");
        public ImageSource PanRight_16 => GetImageSource("PanRight_16.png");
        public ImageSource PanUp_16 => GetImageSource("PanUp_16.png");
        public ImageSource Pan_16 => GetImageSource("Pan_16.png");
        /// <summary>
        /// Each property is a public instance member rather than a static one, so callers need a
        /// CommonImages object to read any of them.
        /// </summary>
        public ImageSource ParametricPlot_32 => GetImageSource("ParametricPlot_32.png");
        public ImageSource Parent_16 => GetImageSource("Parent_16.png");
        public ImageSource ParmSecurityOpenFolder_16 => GetImageSource("ParmSecurityOpenFolder_16.png");
        public ImageSource ParmSecurity_16 => GetImageSource("ParmSecurity_16.png");
        public ImageSource ParmSelect_16 => GetImageSource("ParmSelect_16.png");
        public ImageSource Parm_16 => GetImageSource("Parm_16.png");
        public ImageSource Paste_16 => GetImageSource("Paste_16.png");
        public ImageSource Paste_32 => GetImageSource("Paste_32.png");
        public ImageSource PetroleumDistillation_24 => GetImageSource("PetroleumDistillation_24.png");
        public ImageSource PetroleumFeeder_24 => GetImageSource("PetroleumFeeder_24.png");
        public ImageSource PhaseEnvelope_16 => GetImageSource("PhaseEnvelope_16.png");
        public ImageSource PhysicalProperties_16 => GetImageSource("PhysicalProperties_16.png");
        public ImageSource PhysicalProperties_32 => GetImageSource("PhysicalProperties_32.png");
        public ImageSource PickProducts_32 => GetImageSource("PickProducts_32.png");
        public ImageSource Picture_32 => GetImageSource("Picture_32.png");
        public ImageSource Pipe_16 => GetImageSource("Pipe_16.png");
        public ImageSource Piping_16 => GetImageSource("Piping_16.png");
        public ImageSource PlanningBoard_32 => GetImageSource("PlanningBoard_32.png");
        public ImageSource Planning_24 => GetImageSource("Planning_24.png");
        public ImageSource PlanSheet_32 => GetImageSource("PlanSheet_32.png");
        public ImageSource Plans_16 => GetImageSource("Plans_16.png");
        public ImageSource PlateFeeder_16 => GetImageSource("PlateFeeder_16.png");
        public ImageSource PlateFinHeatExchanger_16 => GetImageSource("PlateFinHeatExchanger_16.png");
        public ImageSource PlateFinHeatExchanger_32 => GetImageSource("PlateFinHeatExchanger_32.png");
        public ImageSource PlotAddCurve_16 => GetImageSource("PlotAddCurve_16.png");
        public ImageSource PlotArrowDown_16 => GetImageSource("PlotArrowDown_16.png");
        public ImageSource PlotArrowLeft_16 => GetImageSource("PlotArrowLeft_16.png");
        public ImageSource PlotArrowRight_16 => GetImageSource("PlotArrowRight_16.png");
        public ImageSource PlotArrowUp_16 => GetImageSource("PlotArrowUp_16.png");
        public ImageSource PlotBatchOverlay_16 => GetImageSource("PlotBatchOverlay_16.png");
        public ImageSource PlotDisplay_16 => GetImageSource("PlotDisplay_16.png");
        public ImageSource PlotGrey_16 => GetImageSource("PlotGrey_16.png");
        public ImageSource PlotMultipleBatch_16 => GetImageSource("PlotMultipleBatch_16.png");
        public ImageSource PlotSingleBatch_16 => GetImageSource("PlotSingleBatch_16.png");
        public ImageSource Plots_16 => GetImageSource("Plots_16.png");
        /// <summary>
        /// PlotTernary1_16 and PlotTernary2_16 differ only by the digit before the suffix. Each
        /// forwards its own literal, so they name two distinct files even though the names are
        /// close.
        /// </summary>
        public ImageSource PlotTernary1_16 => GetImageSource("PlotTernary1_16.png");
        public ImageSource PlotTernary2_16 => GetImageSource("PlotTernary2_16.png");
        public ImageSource Plot_16 => GetImageSource("Plot_16.png");
        public ImageSource PLSetValue_16 => GetImageSource("PLSetValue_16.png");
        public ImageSource PlusGreen_16 => GetImageSource("PlusGreen_16.png");
        public ImageSource Polyline_16 => GetImageSource("Polyline_16.png");
        public ImageSource Polymers_24 => GetImageSource("Polymers_24.png");
        public ImageSource Port_24 => GetImageSource("Port_24.png");
        public ImageSource PredefinedMixture_16 => GetImageSource("PredefinedMixture_16.png");
        public ImageSource PredefinedMixture_32 => GetImageSource("PredefinedMixture_32.png");
        public ImageSource PreparePackage_16 => GetImageSource("PreparePackage_16.png");
        public ImageSource PressureChecker_16 => GetImageSource("PressureChecker_16.png");
        public ImageSource PressureReliefAnalysis_16 => GetImageSource("PressureReliefAnalysis_16.png");
        public ImageSource PreviewReport_32 => GetImageSource("PreviewReport_32.png");
        public ImageSource Preview_32 => GetImageSource("Preview_32.png");
        public ImageSource PreviousProduct_16 => GetImageSource("PreviousProduct_16.png");
        public ImageSource PrintPreviewPrintOptions_32 => GetImageSource("PrintPreviewPrintOptions_32.png");
        public ImageSource PrintPreview_16 => GetImageSource("PrintPreview_16.png");
        public ImageSource PrintPreview_32 => GetImageSource("PrintPreview_32.png");
        public ImageSource PrintSetup_32 => GetImageSource("PrintSetup_32.png");
        public ImageSource Print_16 => GetImageSource("Print_16.png");
        public ImageSource Print_32 => GetImageSource("Print_32.png");
        public ImageSource ProblemReport_32 => GetImageSource("ProblemReport_32.png");
        /// <summary>
        /// ProcessUtilities_48 and Reactions_48 further down are the only _48 entries in this list.
        /// They go through the same GetImageSource call as every other entry, so any handling that
        /// depends on the suffix would have to happen in that helper.
        /// </summary>
        public ImageSource ProcessUtilities_48 => GetImageSource("ProcessUtilities_48.png");
        public ImageSource Process_32 => GetImageSource("Process_32.png");
        public ImageSource ProductBlending_24 => GetImageSource("ProductBlending_24.png");
        public ImageSource ProductCurrent_16 => GetImageSource("ProductCurrent_16.png");
        public ImageSource ProductNameToggle_16 => GetImageSource("ProductNameToggle_16.png");
        public ImageSource Product_16 => GetImageSource("Product_16.png");
        public ImageSource Product_32 => GetImageSource("Product_32.png");
        public ImageSource Profile_32 => GetImageSource("Profile_32.png");
        public ImageSource ProgramLog_16 => GetImageSource("ProgramLog_16.png");
        public ImageSource ProgressIndicatorSet_16 => GetImageSource("ProgressIndicatorSet_16.png");
        public ImageSource ProjectionData_16 => GetImageSource("ProjectionData_16.png");
        public ImageSource ProjectionData_32 => GetImageSource("ProjectionData_32.png");
        public ImageSource ProjectionSettings_16 => GetImageSource("ProjectionSettings_16.png");
        public ImageSource ProjectionSettings_32 => GetImageSource("ProjectionSettings_32.png");
        public ImageSource ProjectionTilePanel_16 => GetImageSource("ProjectionTilePanel_16.png");
        public ImageSource ProjectionTilePanel_32 => GetImageSource("ProjectionTilePanel_32.png");
        public ImageSource ProjectionTileScreen_16 => GetImageSource("ProjectionTileScreen_16.png");
        public ImageSource ProjectionTileScreen_32 => GetImageSource("ProjectionTileScreen_32.png");
        public ImageSource ProjectionTiles_16 => GetImageSource("ProjectionTiles_16.png");
        public ImageSource ProjectionTiles_32 => GetImageSource("ProjectionTiles_32.png");
        public ImageSource PropagateMaster_16 => GetImageSource("PropagateMaster_16.png");
        public ImageSource PropertiesBinaryAnalysis_16 => GetImageSource("PropertiesBinaryAnalysis_16.png");
        public ImageSource PropertiesChemistry_16 => GetImageSource("PropertiesChemistry_16.png");
        public ImageSource PropertiesClearParameters_16 => GetImageSource("PropertiesClearParameters_16.png");
        public ImageSource PropertiesComponents_16 => GetImageSource("PropertiesComponents_16.png");
        public ImageSource PropertiesCustomize_16 => GetImageSource("PropertiesCustomize_16.png");
        /// <summary>
        /// Long names such as PropertiesDataSourceDECHEMA_16 and PropertiesDataSourceTDENIST_16 are
        /// used as they stand. The literal repeats the full name, so nothing on the way to
        /// GetImageSource shortens it.
        /// </summary>
        public ImageSource PropertiesDataSourceDECHEMA_16 => GetImageSource("PropertiesDataSourceDECHEMA_16.png");
        public ImageSource PropertiesDataSourceTDENIST_16 => GetImageSource("PropertiesDataSourceTDENIST_16.png");
        public ImageSource PropertiesDrawStructure_32 => GetImageSource("PropertiesDrawStructure_32.png");
        public ImageSource PropertiesLog_16 => GetImageSource("PropertiesLog_16.png");
        public ImageSource PropertiesMethodSelector_16 => GetImageSource("PropertiesMethodSelector_16.png");
        public ImageSource PropertiesMethods_16 => GetImageSource("PropertiesMethods_16.png");
        public ImageSource PropertiesPropertySets_16 => GetImageSource("PropertiesPropertySets_16.png");
        public ImageSource PropertiesResidueCurveAnalysis_16 => GetImageSource("PropertiesResidueCurveAnalysis_16.png");
        public ImageSource PropertiesRetrieveParameters_16 => GetImageSource("PropertiesRetrieveParameters_16.png");
        public ImageSource PropertiesRunModeAnalysis_16 => GetImageSource("PropertiesRunModeAnalysis_16.png");
        public ImageSource PropertiesRunModeEstimation_16 => GetImageSource("PropertiesRunModeEstimation_16.png");
        public ImageSource PropertiesRunModeRegression_16 => GetImageSource("PropertiesRunModeRegression_16.png");
        public ImageSource PropertiesTernaryMapAnalysis_16 => GetImageSource("PropertiesTernaryMapAnalysis_16.png");
        public ImageSource Properties_16 => GetImageSource("Properties_16.png");
        public ImageSource Properties_32 => GetImageSource("Properties_32.png");
        public ImageSource PropertyMethods_16 => GetImageSource("PropertyMethods_16.png");
        public ImageSource PropertyMethods_24 => GetImageSource("PropertyMethods_24.png");
        public ImageSource PropertySet_32 => GetImageSource("PropertySet_32.png");
        public ImageSource Props_16 => GetImageSource("Props_16.png");
        /// <summary>
        /// Props_16 and Properties_16 are separate entries with separate files. The shorter name is
        /// not an alias for the longer one, and they share no code beyond the common helper call.
        /// </summary>
        public ImageSource Props_32 => GetImageSource("Props_32.png");
        public ImageSource PTEnvelope_16 => GetImageSource("PTEnvelope_16.png");
        public ImageSource Publish_16 => GetImageSource("Publish_16.png");
        public ImageSource PumpVacuum_16 => GetImageSource("PumpVacuum_16.png");
        public ImageSource Pump_16 => GetImageSource("Pump_16.png");
        public ImageSource PureComponent_16 => GetImageSource("PureComponent_16.png");
        public ImageSource PureComponent_32 => GetImageSource("PureComponent_32.png");
        public ImageSource Pure_16 => GetImageSource("Pure_16.png");
        public ImageSource Pure_32 => GetImageSource("Pure_32.png");
        public ImageSource PurgeMessages_16 => GetImageSource("PurgeMessages_16.png");
        public ImageSource Pyridine_32 => GetImageSource("Pyridine_32.png");
        public ImageSource QCHEX_16 => GetImageSource("QCHEX_16.png");
        public ImageSource QueryAdd_32 => GetImageSource("QueryAdd_32.png");
        public ImageSource QueryCancel_16 => GetImageSource("QueryCancel_16.png");
        public ImageSource QueryConfigure_16 => GetImageSource("QueryConfigure_16.png");
        public ImageSource QueryDelete_32 => GetImageSource("QueryDelete_32.png");
        public ImageSource QueryEdit_32 => GetImageSource("QueryEdit_32.png");
        public ImageSource QueryExecute_16 => GetImageSource("QueryExecute_16.png");
        public ImageSource QueryTool_16 => GetImageSource("QueryTool_16.png");
        public ImageSource QueryTool_32 => GetImageSource("QueryTool_32.png");
        public ImageSource QueryViewFields_16 => GetImageSource("QueryViewFields_16.png");
        public ImageSource QueryView_32 => GetImageSource("QueryView_32.png");
        public ImageSource QuickAccessNext_16 => GetImageSource("QuickAccessNext_16.png");
        public ImageSource Radar_16 => GetImageSource("Radar_16.png");
        /// <summary>
        /// RadioSelected_16 and RadioUnselected_16 name two files. This class keeps no selection
        /// state, so a caller picks between the two properties itself.
        /// </summary>
        public ImageSource RadioSelected_16 => GetImageSource("RadioSelected_16.png");
        public ImageSource RadioUnselected_16 => GetImageSource("RadioUnselected_16.png");
        public ImageSource RangeType_32 => GetImageSource("RangeType_32.png");
        /// <summary>
        /// Reactions_48 differs from Reaction_16 and Reaction_32 by a trailing s as well as by its
        /// suffix, so these are three unrelated files. Finding every variant of an image means
        /// matching on the stem exactly as it is spelt.
        /// </summary>
        public ImageSource Reactions_48 => GetImageSource("Reactions_48.png");
        public ImageSource Reaction_16 => GetImageSource("Reaction_16.png");
        public ImageSource Reaction_32 => GetImageSource("Reaction_32.png");
        public ImageSource ReactorContinuous_16 => GetImageSource("ReactorContinuous_16.png");
        public ImageSource Reactor_16 => GetImageSource("Reactor_16.png");
        public ImageSource Ready_16 => GetImageSource("Ready_16.png");
        public ImageSource ReCalculate_16 => GetImageSource("ReCalculate_16.png");
        public ImageSource RecallSavedView_16 => GetImageSource("RecallSavedView_16.png");
        public ImageSource Recipe_32 => GetImageSource("Recipe_32.png");
        public ImageSource Reconcile_16 => GetImageSource("Reconcile_16.png");
        public ImageSource Rectangle_16 => GetImageSource("Rectangle_16.png");
        public ImageSource RedFlag_16 => GetImageSource("RedFlag_16.png");
        public ImageSource Redo_16 => GetImageSource("Redo_16.png");
        public ImageSource References_16 => GetImageSource("References_16.png");
        public ImageSource References_32 => GetImageSource("References_32.png");
        public ImageSource RefluxThruDAndS_16 => GetImageSource("RefluxThruDAndS_16.png");
        /// <summary>
        /// RefreshChanges_32 has no _16 counterpart here, whereas RefreshDoc has both. Because no
        /// variant is derived, a caller that wants another suffix must first check that a property
        /// for it exists.
        /// </summary>
        public ImageSource RefreshChanges_32 => GetImageSource("RefreshChanges_32.png");
        public ImageSource RefreshDoc_16 => GetImageSource("RefreshDoc_16.png");
        public ImageSource RefreshDoc_32 => GetImageSource("RefreshDoc_32.png");
        public ImageSource Refresh_16 => GetImageSource("Refresh_16.png");
        public ImageSource RegenerateColumn_16 => GetImageSource("RegenerateColumn_16.png");
        public ImageSource RegenerateControlRecipe_16 => GetImageSource("RegenerateControlRecipe_16.png");
        public ImageSource RegeneratePackage_16 => GetImageSource("RegeneratePackage_16.png");
        public ImageSource Regenerate_16 => GetImageSource("Regenerate_16.png");
        public ImageSource RemoveApplication_16 => GetImageSource("RemoveApplication_16.png");
        public ImageSource RemoveApplication_32 => GetImageSource("RemoveApplication_32.png");
        public ImageSource RemoveHorizontalSpacing_16 => GetImageSource("RemoveHorizontalSpacing_16.png");
        public ImageSource RemoveVerticalSpacing_16 => GetImageSource("RemoveVerticalSpacing_16.png");
        public ImageSource Rename_16 => GetImageSource("Rename_16.png");
        public ImageSource RepeatingCycleTime_16 => GetImageSource("RepeatingCycleTime_16.png");
        public ImageSource ReportAdjustments_16 => GetImageSource("ReportAdjustments_16.png");
        public ImageSource ReportExceptions_16 => GetImageSource("ReportExceptions_16.png");
        public ImageSource ReportModel_16 => GetImageSource("ReportModel_16.png");
        public ImageSource ReportSummary_16 => GetImageSource("ReportSummary_16.png");
        public ImageSource Reports_16 => GetImageSource("Reports_16.png");
        public ImageSource ReportXL_16 => GetImageSource("ReportXL_16.png");
        public ImageSource Report_16 => GetImageSource("Report_16.png");
        public ImageSource Report_32 => GetImageSource("Report_32.png");
        public ImageSource RerouteConnector_16 => GetImageSource("RerouteConnector_16.png");
        public ImageSource ResetAxis_16 => GetImageSource("ResetAxis_16.png");
        /// <summary>
        /// A new image is added by appending one more line of this shape with the name and the
        /// literal kept equal. Where the line sits in the class has no effect on behaviour, since
        /// each getter is independent of the others.
        /// </summary>
        public ImageSource ResetChanges_32 => GetImageSource("ResetChanges_32.png");
    }
}
