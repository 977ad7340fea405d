/*
 * Exposes a set of named icons as read-only instance properties of the partial CommonImages class,
 * each returning the System.Windows.Media.ImageSource that GetImageSource produces for one PNG
 * file name. Every getter follows the same path: it passes a string literal equal to its own
 * property name plus ".png" to GetImageSource and returns the result unchanged. The properties
 * share no state with each other and need no call order, since reading one never touches another.
 * Whatever loading, caching or failure handling applies to the images is up to GetImageSource, not
 * these getters.
 */
using System.Windows;
using System.Windows.Resources;
using System.Windows.Media;
using System.Windows.Markup;



namespace BelneLia.Visualisation.CommonImages
{
	public partial class CommonImages
	{
        /// <summary>
        /// The getter has no backing field, so each read of the property makes a fresh
        /// GetImageSource call. Whether two reads return the same ImageSource object depends
        /// entirely on that method, so code that compares icons by reference cannot rely on this
        /// class to share them.
        /// </summary>
        public System.Windows.Media.ImageSource DynamicSimulationUpdatePressureDriven_32 { get { return GetImageSource("DynamicSimulationUpdatePressureDriven_32.png"); } }
        /// <summary>
        /// The literal is the property name with ".png" appended, character for character:
        /// DynamicsSimulationDynamicMode_32 yields "DynamicsSimulationDynamicMode_32.png". Nothing
        /// derives the string from the name, as nameof is not used, so renaming a property leaves
        /// its literal as it was unless both are edited together.
        /// </summary>
        public System.Windows.Media.ImageSource DynamicsSimulationDynamicMode_32 { get { return GetImageSource("DynamicsSimulationDynamicMode_32.png"); } }
        /// <summary>
        /// Dynamics_16 and the longer Dynamics... names above are unrelated strings to the code. No
        /// prefix matching takes place, and each getter asks for exactly one file by its full name.
        /// </summary>
        public System.Windows.Media.ImageSource Dynamics_16 { get { return GetImageSource("Dynamics_16.png"); } }
        /// <summary>
        /// The file name carries no folder, assembly or pack URI part, so turning "Earth_16.png"
        /// into real image data rests on GetImageSource alone.
        /// </summary>
        public System.Windows.Media.ImageSource Earth_16 { get { return GetImageSource("Earth_16.png"); } }
        /// <summary>
        /// There is no setter, so a WPF binding to these properties has to be one-way. A TwoWay or
        /// OneWayToSource binding to a read-only property makes WPF raise an
        /// InvalidOperationException when the binding is attached.
        /// </summary>
        public System.Windows.Media.ImageSource EconomicsActivateCosts_32 { get { return GetImageSource("EconomicsActivateCosts_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsCostOptions_16 { get { return GetImageSource("EconomicsCostOptions_16.png"); } }
        /// <summary>
        /// EconomicsCostOptions_16 and EconomicsCostOptions_32 name two separate files. Nothing
        /// here scales one size from the other, so if the _32 file cannot be loaded, this code does
        /// not fall back to the _16 one.
        /// </summary>
        public System.Windows.Media.ImageSource EconomicsCostOptions_32 { get { return GetImageSource("EconomicsCostOptions_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsDeleteScenario_16 { get { return GetImageSource("EconomicsDeleteScenario_16.png"); } }
        public System.Windows.Media.ImageSource EconomicsDeleteScenario_32 { get { return GetImageSource("EconomicsDeleteScenario_32.png"); } }
        /// <summary>
        /// These are instance properties, so XAML or code needs a CommonImages object, for example
        /// as a resource or DataContext, to read them. There is no static access path here.
        /// </summary>
        public System.Windows.Media.ImageSource EconomicsEvaluate_32 { get { return GetImageSource("EconomicsEvaluate_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsInvestmentAnalysis_32 { get { return GetImageSource("EconomicsInvestmentAnalysis_32.png"); } }
        /// <summary>
        /// The property type is written fully qualified as System.Windows.Media.ImageSource, so it
        /// does not depend on the using directives at the top. The returned object can be assigned
        /// directly to any ImageSource-typed target, such as Image.Source, without a converter.
        /// </summary>
        public System.Windows.Media.ImageSource EconomicsMap_32 { get { return GetImageSource("EconomicsMap_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsMaterialCosts_16 { get { return GetImageSource("EconomicsMaterialCosts_16.png"); } }
        public System.Windows.Media.ImageSource EconomicsModelSummary_32 { get { return GetImageSource("EconomicsModelSummary_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsProcessUtilities_16 { get { return GetImageSource("EconomicsProcessUtilities_16.png"); } }
        public System.Windows.Media.ImageSource EconomicsRunEvaluation_32 { get { return GetImageSource("EconomicsRunEvaluation_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsShared_32 { get { return GetImageSource("EconomicsShared_32.png"); } }
        public System.Windows.Media.ImageSource EconomicsViewEquipment_32 { get { return GetImageSource("EconomicsViewEquipment_32.png"); } }
        public System.Windows.Media.ImageSource EcononmicsSize_32 { get { return GetImageSource("EcononmicsSize_32.png"); } }
        public System.Windows.Media.ImageSource EditComments_32 { get { return GetImageSource("EditComments_32.png"); } }
        /// <summary>
        /// EditCompoundFile_32 here and FileEditCompoundFile_32 further down pass different
        /// literals. They can therefore point at different images even though their names overlap,
        /// and replacing one file leaves the other property unaffected.
        /// </summary>
        public System.Windows.Media.ImageSource EditCompoundFile_32 { get { return GetImageSource("EditCompoundFile_32.png"); } }
        public System.Windows.Media.ImageSource EditEvent_32 { get { return GetImageSource("EditEvent_32.png"); } }
        public System.Windows.Media.ImageSource EditGroup_32 { get { return GetImageSource("EditGroup_32.png"); } }
        public System.Windows.Media.ImageSource EditLayout_16 { get { return GetImageSource("EditLayout_16.png"); } }
        public System.Windows.Media.ImageSource EditLegend_16 { get { return GetImageSource("EditLegend_16.png"); } }
        public System.Windows.Media.ImageSource EditMaterial_16 { get { return GetImageSource("EditMaterial_16.png"); } }
        public System.Windows.Media.ImageSource EditStrategy_16 { get { return GetImageSource("EditStrategy_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplateAlarmLimits_16 { get { return GetImageSource("EditTemplateAlarmLimits_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplateFormatting_16 { get { return GetImageSource("EditTemplateFormatting_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplateGroupsAndFunctions_16 { get { return GetImageSource("EditTemplateGroupsAndFunctions_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplateInformation_16 { get { return GetImageSource("EditTemplateInformation_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplateOther_16 { get { return GetImageSource("EditTemplateOther_16.png"); } }
        public System.Windows.Media.ImageSource EditTemplate_16 { get { return GetImageSource("EditTemplate_16.png"); } }
        /// <summary>
        /// Edit_16 and Edit_32 come after the EditTemplate entries. The position of a property in
        /// the class has no effect at run time, so new members can go anywhere without changing
        /// what existing ones return.
        /// </summary>
        public System.Windows.Media.ImageSource Edit_16 { get { return GetImageSource("Edit_16.png"); } }
        public System.Windows.Media.ImageSource Edit_32 { get { return GetImageSource("Edit_32.png"); } }
        /// <summary>
        /// The literal keeps the exact capitalization of the property name, here
        /// "EDRFiredHeater_16.png". Any case-sensitivity in the lookup is decided by
        /// GetImageSource, so the capitals should not be changed in only the name or only the
        /// string.
        /// </summary>
        public System.Windows.Media.ImageSource EDRFiredHeater_16 { get { return GetImageSource("EDRFiredHeater_16.png"); } }
        public System.Windows.Media.ImageSource Ejector_16 { get { return GetImageSource("Ejector_16.png"); } }
        /// <summary>
        /// The numeric suffix is only part of the string, and the getter never parses it. The _48
        /// here is handled exactly like _16 or _32, and this code sets no size on the returned
        /// ImageSource.
        /// </summary>
        public System.Windows.Media.ImageSource ElectrolytesWizard_48 { get { return GetImageSource("ElectrolytesWizard_48.png"); } }
        public System.Windows.Media.ImageSource Electrolytes_32 { get { return GetImageSource("Electrolytes_32.png"); } }
        public System.Windows.Media.ImageSource Electrolyte_48 { get { return GetImageSource("Electrolyte_48.png"); } }
        public System.Windows.Media.ImageSource Electro_32 { get { return GetImageSource("Electro_32.png"); } }
        public System.Windows.Media.ImageSource Emissions_16 { get { return GetImageSource("Emissions_16.png"); } }
        public System.Windows.Media.ImageSource Encapsulate_16 { get { return GetImageSource("Encapsulate_16.png"); } }
        public System.Windows.Media.ImageSource EnergyAnalysis_16 { get { return GetImageSource("EnergyAnalysis_16.png"); } }
        /// <summary>
        /// EnergyAnalysis_24 shares its stem with EnergyAnalysis_16 above but is a distinct
        /// property and file. A caller picks the variant by choosing the property name, for example
        /// by binding with Path=EnergyAnalysis_24 instead of Path=EnergyAnalysis_16.
        /// </summary>
        public System.Windows.Media.ImageSource EnergyAnalysis_24 { get { return GetImageSource("EnergyAnalysis_24.png"); } }
        public System.Windows.Media.ImageSource EnergyAnalyzer_16 { get { return GetImageSource("EnergyAnalyzer_16.png"); } }
        public System.Windows.Media.ImageSource ENSEA_16 { get { return GetImageSource("ENSEA_16.png"); } }
        public System.Windows.Media.ImageSource Envelope_24 { get { return GetImageSource("Envelope_24.png"); } }
        public System.Windows.Media.ImageSource EOAnalysisConstraints_16 { get { return GetImageSource("EOAnalysisConstraints_16.png"); } }
        public System.Windows.Media.ImageSource EOAnalysisDegreesofFreedom_16 { get { return GetImageSource("EOAnalysisDegreesofFreedom_16.png"); } }
        public System.Windows.Media.ImageSource EOAnalysisEOSensitivity_16 { get { return GetImageSource("EOAnalysisEOSensitivity_16.png"); } }
        /// <summary>
        /// The EO... entries are related only by their names. The class offers no collection or
        /// prefix lookup over them, so code that needs the whole group must refer to each property
        /// one by one.
        /// </summary>
        public System.Windows.Media.ImageSource EOAnalysisEOVariables_32 { get { return GetImageSource("EOAnalysisEOVariables_32.png"); } }
        public System.Windows.Media.ImageSource EOAnalysisSummary_16 { get { return GetImageSource("EOAnalysisSummary_16.png"); } }
        public System.Windows.Media.ImageSource EOBlockStats_16 { get { return GetImageSource("EOBlockStats_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigAssignScripts_16 { get { return GetImageSource("EOConfigAssignScripts_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigConnections_16 { get { return GetImageSource("EOConfigConnections_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigEOInput_16 { get { return GetImageSource("EOConfigEOInput_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigGlobalScripts_16 { get { return GetImageSource("EOConfigGlobalScripts_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigLocalScripts_16 { get { return GetImageSource("EOConfigLocalScripts_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigObjFunction_16 { get { return GetImageSource("EOConfigObjFunction_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigPorts_16 { get { return GetImageSource("EOConfigPorts_16.png"); } }
        public System.Windows.Media.ImageSource EOConfigSpecGroup_16 { get { return GetImageSource("EOConfigSpecGroup_16.png"); } }
        public System.Windows.Media.ImageSource EOReportHistoryFile_16 { get { return GetImageSource("EOReportHistoryFile_16.png"); } }
        public System.Windows.Media.ImageSource EOReportMeasurements_16 { get { return GetImageSource("EOReportMeasurements_16.png"); } }
        public System.Windows.Media.ImageSource EOReportObjFunction_16 { get { return GetImageSource("EOReportObjFunction_16.png"); } }
        public System.Windows.Media.ImageSource EOReportsActiveBounds_16 { get { return GetImageSource("EOReportsActiveBounds_16.png"); } }
        public System.Windows.Media.ImageSource EOReportsEOSyncErrors_16 { get { return GetImageSource("EOReportsEOSyncErrors_16.png"); } }
        public System.Windows.Media.ImageSource EOReportsSolver_16 { get { return GetImageSource("EOReportsSolver_16.png"); } }
        public System.Windows.Media.ImageSource EORunControlsSolverSettings_16 { get { return GetImageSource("EORunControlsSolverSettings_16.png"); } }
        public System.Windows.Media.ImageSource EORunGlobalScripts_16 { get { return GetImageSource("EORunGlobalScripts_16.png"); } }
        /// <summary>
        /// EOSensitivity_24 and EOAnalysisEOSensitivity_16 above are separate literals, so they are
        /// separate images to this code. Swapping the file behind one leaves the other unchanged.
        /// </summary>
        public System.Windows.Media.ImageSource EOSensitivity_24 { get { return GetImageSource("EOSensitivity_24.png"); } }
        public System.Windows.Media.ImageSource EOSolverReports_32 { get { return GetImageSource("EOSolverReports_32.png"); } }
        public System.Windows.Media.ImageSource EOVariablesExport_16 { get { return GetImageSource("EOVariablesExport_16.png"); } }
        public System.Windows.Media.ImageSource EOVariablesImport_16 { get { return GetImageSource("EOVariablesImport_16.png"); } }
        public System.Windows.Media.ImageSource EOVariables_16 { get { return GetImageSource("EOVariables_16.png"); } }
        public System.Windows.Media.ImageSource EqualSizeBoth_16 { get { return GetImageSource("EqualSizeBoth_16.png"); } }
        public System.Windows.Media.ImageSource EqualSizeHeight_16 { get { return GetImageSource("EqualSizeHeight_16.png"); } }
        public System.Windows.Media.ImageSource EqualSizeWidth_16 { get { return GetImageSource("EqualSizeWidth_16.png"); } }
        public System.Windows.Media.ImageSource EquilibrateColumn_16 { get { return GetImageSource("EquilibrateColumn_16.png"); } }
        public System.Windows.Media.ImageSource EquipmentDiagram_32 { get { return GetImageSource("EquipmentDiagram_32.png"); } }
        public System.Windows.Media.ImageSource EquipmentOpenFolder_16 { get { return GetImageSource("EquipmentOpenFolder_16.png"); } }
        public System.Windows.Media.ImageSource EquipmentSummary_16 { get { return GetImageSource("EquipmentSummary_16.png"); } }
        public System.Windows.Media.ImageSource Equipment_16 { get { return GetImageSource("Equipment_16.png"); } }
        public System.Windows.Media.ImageSource Equipment_32 { get { return GetImageSource("Equipment_32.png"); } }
        public System.Windows.Media.ImageSource Erase_16 { get { return GetImageSource("Erase_16.png"); } }
        public System.Windows.Media.ImageSource Erase_32 { get { return GetImageSource("Erase_32.png"); } }
        public System.Windows.Media.ImageSource ErrorLog_32 { get { return GetImageSource("ErrorLog_32.png"); } }
        /// <summary>
        /// The returned ImageSource is a WPF DispatcherObject. Unless GetImageSource freezes it,
        /// only the thread that created it can use it, and each read runs GetImageSource on the
        /// reading thread. Reading these properties on a background thread for display elsewhere
        /// can therefore fail.
        /// </summary>
        public System.Windows.Media.ImageSource Error_16 { get { return GetImageSource("Error_16.png"); } }
        public System.Windows.Media.ImageSource Ether_32 { get { return GetImageSource("Ether_32.png"); } }
        public System.Windows.Media.ImageSource Evacuate_16 { get { return GetImageSource("Evacuate_16.png"); } }
        public System.Windows.Media.ImageSource Evaluate_16 { get { return GetImageSource("Evaluate_16.png"); } }
        public System.Windows.Media.ImageSource EvaporatorLongTube_16 { get { return GetImageSource("EvaporatorLongTube_16.png"); } }
        public System.Windows.Media.ImageSource EvaporatorWipedFilm_16 { get { return GetImageSource("EvaporatorWipedFilm_16.png"); } }
        public System.Windows.Media.ImageSource EventAddAfter_16 { get { return GetImageSource("EventAddAfter_16.png"); } }
        public System.Windows.Media.ImageSource EventAddBefore_16 { get { return GetImageSource("EventAddBefore_16.png"); } }
        /// <summary>
        /// Like every getter here, this one adds no exception handling. Whatever GetImageSource
        /// throws for "EventBringToTop_32.png", if it throws at all, goes straight to whoever reads
        /// the property, such as the binding engine or calling code.
        /// </summary>
        public System.Windows.Media.ImageSource EventBringToTop_32 { get { return GetImageSource("EventBringToTop_32.png"); } }
        public System.Windows.Media.ImageSource EventCopy_16 { get { return GetImageSource("EventCopy_16.png"); } }
        public System.Windows.Media.ImageSource EventCopy_32 { get { return GetImageSource("EventCopy_32.png"); } }
        public System.Windows.Media.ImageSource EventDelete_16 { get { return GetImageSource("EventDelete_16.png"); } }
        public System.Windows.Media.ImageSource EventDelete_32 { get { return GetImageSource("EventDelete_32.png"); } }
        public System.Windows.Media.ImageSource EventDownstream_16 { get { return GetImageSource("EventDownstream_16.png"); } }
        public System.Windows.Media.ImageSource EventEdit_16 { get { return GetImageSource("EventEdit_16.png"); } }
        public System.Windows.Media.ImageSource EventEdit_32 { get { return GetImageSource("EventEdit_32.png"); } }
        public System.Windows.Media.ImageSource EventFreeze_16 { get { return GetImageSource("EventFreeze_16.png"); } }
        public System.Windows.Media.ImageSource EventLabels_32 { get { return GetImageSource("EventLabels_32.png"); } }
        public System.Windows.Media.ImageSource EventMerge_16 { get { return GetImageSource("EventMerge_16.png"); } }
        public System.Windows.Media.ImageSource EventNew_16 { get { return GetImageSource("EventNew_16.png"); } }
        /// <summary>
        /// EventNew_16 and EventNew_32 each make their own call with their own file name. Reading
        /// one never causes the other to be requested, so unused sizes cost nothing here until
        /// their property is read.
        /// </summary>
        public System.Windows.Media.ImageSource EventNew_32 { get { return GetImageSource("EventNew_32.png"); } }
        public System.Windows.Media.ImageSource EventNext_16 { get { return GetImageSource("EventNext_16.png"); } }
        public System.Windows.Media.ImageSource EventPrevious_16 { get { return GetImageSource("EventPrevious_16.png"); } }
        public System.Windows.Media.ImageSource EventSplit_16 { get { return GetImageSource("EventSplit_16.png"); } }
        public System.Windows.Media.ImageSource EventUnfreeze_16 { get { return GetImageSource("EventUnfreeze_16.png"); } }
        public System.Windows.Media.ImageSource EventUpstream_16 { get { return GetImageSource("EventUpstream_16.png"); } }
        public System.Windows.Media.ImageSource EventZoomAroundSelected_16 { get { return GetImageSource("EventZoomAroundSelected_16.png"); } }
        public System.Windows.Media.ImageSource EventZoomAroundSelected_32 { get { return GetImageSource("EventZoomAroundSelected_32.png"); } }
        public System.Windows.Media.ImageSource Event_16 { get { return GetImageSource("Event_16.png"); } }
        public System.Windows.Media.ImageSource Examples_32 { get { return GetImageSource("Examples_32.png"); } }
        public System.Windows.Media.ImageSource ExceptionMap_32 { get { return GetImageSource("ExceptionMap_32.png"); } }
        public System.Windows.Media.ImageSource Exit_16 { get { return GetImageSource("Exit_16.png"); } }
        public System.Windows.Media.ImageSource ExportAPDynamicsFlowDriven_32 { get { return GetImageSource("ExportAPDynamicsFlowDriven_32.png"); } }
        /// <summary>
        /// ExportAPDynamicsPressureDriven_32 and the FileExport... entries further down with
        /// similar stems are independent entries. Neither getter falls back to or redirects to the
        /// other, and each returns only what GetImageSource gives for its own literal.
        /// </summary>
        public System.Windows.Media.ImageSource ExportAPDynamicsPressureDriven_32 { get { return GetImageSource("ExportAPDynamicsPressureDriven_32.png"); } }
        public System.Windows.Media.ImageSource ExportCapeOpen_32 { get { return GetImageSource("ExportCapeOpen_32.png"); } }
        public System.Windows.Media.ImageSource ExportData_32 { get { return GetImageSource("ExportData_32.png"); } }
        public System.Windows.Media.ImageSource ExportEOVariables_32 { get { return GetImageSource("ExportEOVariables_32.png"); } }
        public System.Windows.Media.ImageSource ExportModelTables_32 { get { return GetImageSource("ExportModelTables_32.png"); } }
        public System.Windows.Media.ImageSource ExportToExcel_32 { get { return GetImageSource("ExportToExcel_32.png"); } }
        public System.Windows.Media.ImageSource ExportToFile_16 { get { return GetImageSource("ExportToFile_16.png"); } }
        public System.Windows.Media.ImageSource ExportVariables_24 { get { return GetImageSource("ExportVariables_24.png"); } }
        public System.Windows.Media.ImageSource ExternalChangesAccept_32 { get { return GetImageSource("ExternalChangesAccept_32.png"); } }
        public System.Windows.Media.ImageSource ExternalChangesReject_32 { get { return GetImageSource("ExternalChangesReject_32.png"); } }
        public System.Windows.Media.ImageSource ExtractContinuously_16 { get { return GetImageSource("ExtractContinuously_16.png"); } }
        public System.Windows.Media.ImageSource ExtractorContinuous_16 { get { return GetImageSource("ExtractorContinuous_16.png"); } }
        public System.Windows.Media.ImageSource Extractor_16 { get { return GetImageSource("Extractor_16.png"); } }
        public System.Windows.Media.ImageSource Extract_16 { get { return GetImageSource("Extract_16.png"); } }
        public System.Windows.Media.ImageSource Extruder_16 { get { return GetImageSource("Extruder_16.png"); } }
        public System.Windows.Media.ImageSource Extrude_16 { get { return GetImageSource("Extrude_16.png"); } }
        public System.Windows.Media.ImageSource Eye_16 { get { return GetImageSource("Eye_16.png"); } }
        public System.Windows.Media.ImageSource Eye_32 { get { return GetImageSource("Eye_32.png"); } }
        public System.Windows.Media.ImageSource FacilityExplorer_16 { get { return GetImageSource("FacilityExplorer_16.png"); } }
        public System.Windows.Media.ImageSource Factory_16 { get { return GetImageSource("Factory_16.png"); } }
        /// <summary>
        /// Failed_11, and FilterActive_9 further down, carry suffixes outside the 16, 24, 32 and 48
        /// used elsewhere. The getters treat them the same way and pass the name through untouched,
        /// so odd suffixes need no special code.
        /// </summary>
        public System.Windows.Media.ImageSource Failed_11 { get { return GetImageSource("Failed_11.png"); } }
        public System.Windows.Media.ImageSource Fan_16 { get { return GetImageSource("Fan_16.png"); } }
        public System.Windows.Media.ImageSource FermentContinuously_16 { get { return GetImageSource("FermentContinuously_16.png"); } }
        public System.Windows.Media.ImageSource Fermenter_16 { get { return GetImageSource("Fermenter_16.png"); } }
        public System.Windows.Media.ImageSource Ferment_16 { get { return GetImageSource("Ferment_16.png"); } }
        public System.Windows.Media.ImageSource Fields_32 { get { return GetImageSource("Fields_32.png"); } }
        public System.Windows.Media.ImageSource FileEditCompoundFile_32 { get { return GetImageSource("FileEditCompoundFile_32.png"); } }
        public System.Windows.Media.ImageSource FileExportAPDymanicsPressureDriven_32 { get { return GetImageSource("FileExportAPDymanicsPressureDriven_32.png"); } }
        public System.Windows.Media.ImageSource FileExportAPDynamicsFlowDriven_32 { get { return GetImageSource("FileExportAPDynamicsFlowDriven_32.png"); } }
        public System.Windows.Media.ImageSource FileExportAspenProcessEconomicAnalyzer_32 { get { return GetImageSource("FileExportAspenProcessEconomicAnalyzer_32.png"); } }
        public System.Windows.Media.ImageSource FileExportEDR_32 { get { return GetImageSource("FileExportEDR_32.png"); } }
        public System.Windows.Media.ImageSource FileExportEnergyAnalyzer_32 { get { return GetImageSource("FileExportEnergyAnalyzer_32.png"); } }
        public System.Windows.Media.ImageSource FileExportEOVariables_32 { get { return GetImageSource("FileExportEOVariables_32.png"); } }
        public System.Windows.Media.ImageSource FileExportFile_32 { get { return GetImageSource("FileExportFile_32.png"); } }
        public System.Windows.Media.ImageSource FileExport_32 { get { return GetImageSource("FileExport_32.png"); } }
        public System.Windows.Media.ImageSource FileImportEOVariables_32 { get { return GetImageSource("FileImportEOVariables_32.png"); } }
        public System.Windows.Media.ImageSource FileImportFile_32 { get { return GetImageSource("FileImportFile_32.png"); } }
        public System.Windows.Media.ImageSource FileNew_32 { get { return GetImageSource("FileNew_32.png"); } }
        public System.Windows.Media.ImageSource FileOpenTemplate_32 { get { return GetImageSource("FileOpenTemplate_32.png"); } }
        /// <summary>
        /// FileOpen_32 has no _16 counterpart in this class, while FilePrint has both. Which sizes
        /// exist is fixed only by which properties are declared, so asking for a missing variant is
        /// a compile error rather than a run-time lookup failure.
        /// </summary>
        public System.Windows.Media.ImageSource FileOpen_32 { get { return GetImageSource("FileOpen_32.png"); } }
        public System.Windows.Media.ImageSource FilePrintPreview_32 { get { return GetImageSource("FilePrintPreview_32.png"); } }
        public System.Windows.Media.ImageSource FilePrint_16 { get { return GetImageSource("FilePrint_16.png"); } }
        public System.Windows.Media.ImageSource FilePrint_32 { get { return GetImageSource("FilePrint_32.png"); } }
        public System.Windows.Media.ImageSource FileSaveAsLanroVexBackup_32 { get { return GetImageSource("FileSaveAsLanroVexBackup_32.png"); } }
        public System.Windows.Media.ImageSource FileSaveAsLanroVexDoc_32 { get { return GetImageSource("FileSaveAsLanroVexDoc_32.png"); } }
        public System.Windows.Media.ImageSource FileSaveAsCompoundFile_32 { get { return GetImageSource("FileSaveAsCompoundFile_32.png"); } }
        public System.Windows.Media.ImageSource FileSaveAsTemplate_16 { get { return GetImageSource("FileSaveAsTemplate_16.png"); } }
        public System.Windows.Media.ImageSource FileSaveAs_32 { get { return GetImageSource("FileSaveAs_32.png"); } }
        public System.Windows.Media.ImageSource FileSave_16 { get { return GetImageSource("FileSave_16.png"); } }
        public System.Windows.Media.ImageSource FillCapsule_16 { get { return GetImageSource("FillCapsule_16.png"); } }
        public System.Windows.Media.ImageSource FillColor_16 { get { return GetImageSource("FillColor_16.png"); } }
        public System.Windows.Media.ImageSource FillingSystem_16 { get { return GetImageSource("FillingSystem_16.png"); } }
        public System.Windows.Media.ImageSource FilterActive_9 { get { return GetImageSource("FilterActive_9.png"); } }
        public System.Windows.Media.ImageSource FilterAdvanced_16 { get { return GetImageSource("FilterAdvanced_16.png"); } }
        public System.Windows.Media.ImageSource FilterAdvanced_32 { get { return GetImageSource("FilterAdvanced_32.png"); } }
        public System.Windows.Media.ImageSource FilterAgitatedNutsche_16 { get { return GetImageSource("FilterAgitatedNutsche_16.png"); } }
        public System.Windows.Media.ImageSource FilterBag_16 { get { return GetImageSource("FilterBag_16.png"); } }
        public System.Windows.Media.ImageSource FilterBatch_16 { get { return GetImageSource("FilterBatch_16.png"); } }
        public System.Windows.Media.ImageSource FilterBelt_16 { get { return GetImageSource("FilterBelt_16.png"); } }
        public System.Windows.Media.ImageSource FilterByValue_16 { get { return GetImageSource("FilterByValue_16.png"); } }
        public System.Windows.Media.ImageSource FilterClear_16 { get { return GetImageSource("FilterClear_16.png"); } }
        public System.Windows.Media.ImageSource FilterContinuously_16 { get { return GetImageSource("FilterContinuously_16.png"); } }
        public System.Windows.Media.ImageSource FilterCrossFlow_16 { get { return GetImageSource("FilterCrossFlow_16.png"); } }
        public System.Windows.Media.ImageSource FilterDryer_16 { get { return GetImageSource("FilterDryer_16.png"); } }
        public System.Windows.Media.ImageSource FilterFromStart_16 { get { return GetImageSource("FilterFromStart_16.png"); } }
        public System.Windows.Media.ImageSource FilterFromStart_32 { get { return GetImageSource("FilterFromStart_32.png"); } }
        public System.Windows.Media.ImageSource FilterGlobal_16 { get { return GetImageSource("FilterGlobal_16.png"); } }
        public System.Windows.Media.ImageSource FilterInLine_16 { get { return GetImageSource("FilterInLine_16.png"); } }
        public System.Windows.Media.ImageSource FilterPot_16 { get { return GetImageSource("FilterPot_16.png"); } }
        public System.Windows.Media.ImageSource FilterPress_16 { get { return GetImageSource("FilterPress_16.png"); } }
        public System.Windows.Media.ImageSource FilterReapply_16 { get { return GetImageSource("FilterReapply_16.png"); } }
        public System.Windows.Media.ImageSource FilterSparkler_16 { get { return GetImageSource("FilterSparkler_16.png"); } }
        public System.Windows.Media.ImageSource FilterTankSheet_16 { get { return GetImageSource("FilterTankSheet_16.png"); } }
        public System.Windows.Media.ImageSource FilterToEnd_16 { get { return GetImageSource("FilterToEnd_16.png"); } }
        public System.Windows.Media.ImageSource FilterToEnd_32 { get { return GetImageSource("FilterToEnd_32.png"); } }
        public System.Windows.Media.ImageSource FilterView_16 { get { return GetImageSource("FilterView_16.png"); } }
        /// <summary>
        /// Filter_16 is a prefix of many names above. Because every getter passes one complete
        /// literal, adding or removing a Filter... property never changes what Filter_16 returns.
        /// </summary>
        public System.Windows.Media.ImageSource Filter_16 { get { return GetImageSource("Filter_16.png"); } }
        public System.Windows.Media.ImageSource Filter_32 { get { return GetImageSource("Filter_32.png"); } }
        public System.Windows.Media.ImageSource FindCommandInteractiveGuide_32 { get { return GetImageSource("FindCommandInteractiveGuide_32.png"); } }
        public System.Windows.Media.ImageSource FindComponents_16 { get { return GetImageSource("FindComponents_16.png"); } }
        /// <summary>
        /// FindComps_16 and FindComponents_16 are two properties with two literals. The shorter
        /// name is not an alias for the longer one, so each needs its own image file for
        /// GetImageSource to resolve.
        /// </summary>
        public System.Windows.Media.ImageSource FindComps_16 { get { return GetImageSource("FindComps_16.png"); } }
        public System.Windows.Media.ImageSource FindUnitOperation_16 { get { return GetImageSource("FindUnitOperation_16.png"); } }
        public System.Windows.Media.ImageSource FindUnitOperation_32 { get { return GetImageSource("FindUnitOperation_32.png"); } }
        public System.Windows.Media.ImageSource Find_16 { get { return GetImageSource("Find_16.png"); } }
        public System.Windows.Media.ImageSource Find_32 { get { return GetImageSource("Find_32.png"); } }
        public System.Windows.Media.ImageSource FiredHeater_16 { get { return GetImageSource("FiredHeater_16.png"); } }
        public System.Windows.Media.ImageSource FlareAnalysis_16 { get { return GetImageSource("FlareAnalysis_16.png"); } }
        public System.Windows.Media.ImageSource Flarenet_16 { get { return GetImageSource("Flarenet_16.png"); } }
        public System.Windows.Media.ImageSource FlareSystemAnalysis_16 { get { return GetImageSource("FlareSystemAnalysis_16.png"); } }
        public System.Windows.Media.ImageSource Flask_16 { get { return GetImageSource("Flask_16.png"); } }
        public System.Windows.Media.ImageSource FlipByLineOrPoint_16 { get { return GetImageSource("FlipByLineOrPoint_16.png"); } }
        public System.Windows.Media.ImageSource FlipHorizontal_16 { get { return GetImageSource("FlipHorizontal_16.png"); } }
        /// <summary>
        /// FlipLR_16 and FlipHorizontal_16 above are separate entries with separate file names.
        /// Both may be shown with the same artwork, but this code keeps them independent.
        /// </summary>
        public System.Windows.Media.ImageSource FlipLR_16 { get { return GetImageSource("FlipLR_16.png"); } }
        public System.Windows.Media.ImageSource FlipUD_16 { get { return GetImageSource("FlipUD_16.png"); } }
        public System.Windows.Media.ImageSource FlipVertical_16 { get { return GetImageSource("FlipVertical_16.png"); } }
        public System.Windows.Media.ImageSource FlowsheetAlignLeft_16 { get { return GetImageSource("FlowsheetAlignLeft_16.png"); } }
        /// <summary>
        /// A new icon is added by copying this one-line pattern: a read-only ImageSource property
        /// whose getter returns GetImageSource with the literal name plus ".png" written out in
        /// full. Because it is declared in the same partial class, it becomes readable on every
        /// CommonImages instance with no registration step.
        /// </summary>
        public System.Windows.Media.ImageSource FlowsheetBreak_16 { get { return GetImageSource("FlowsheetBreak_16.png"); } }
    }
}
