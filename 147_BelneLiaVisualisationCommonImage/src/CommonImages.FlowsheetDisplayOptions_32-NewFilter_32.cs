/*
 * Exposes a flat set of read-only image properties, each a one-line getter that hands a fixed
 * "Name.png" literal to GetImageSource and returns the ImageSource it produces. The class is
 * partial, so GetImageSource and any state it uses are declared outside these lines; nothing here
 * stores a value, and each read makes a fresh call with no caching at this level. Every property
 * name matches its literal without the ".png" extension, including the trailing suffix such as
 * _16, _32, _App or _174x284. The entries run in alphabetical name order, and a bare base name
 * such as Log_16 sits after longer names that share its start, such as LogFile_32.
 */
namespace BelneLia.Visualisation.CommonImages {
    using System.Resources;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;

    public partial class CommonImages {
        /// <summary>
        /// The compiler never checks the string against the property name or against any resource,
        /// so a misspelled literal still builds and only shows up when GetImageSource runs with the
        /// wrong name; when adding or renaming an entry, change the name and the literal together.
        /// </summary>
        public ImageSource FlowsheetDisplayOptions_32 {
            get { return GetImageSource("FlowsheetDisplayOptions_32.png"); }
        }

        /// <summary>
        /// FlowsheetFlipHorizontal_16 and FlowsheetFlipVertical_16 are a matched pair that differs
        /// only in one word, so copying one to make the other needs both the property name and the
        /// literal edited, or both properties will quietly return the same image.
        /// </summary>
        public ImageSource FlowsheetFlipHorizontal_16 {
            get { return GetImageSource("FlowsheetFlipHorizontal_16.png"); }
        }

        public ImageSource FlowsheetFlipVertical_16 {
            get { return GetImageSource("FlowsheetFlipVertical_16.png"); }
        }

        public ImageSource FlowsheetGrey_16 {
            get { return GetImageSource("FlowsheetGrey_16.png"); }
        }

        public ImageSource FlowsheetHierarchyExport_16 {
            get { return GetImageSource("FlowsheetHierarchyExport_16.png"); }
        }

        public ImageSource FlowsheetHierarchyImport_16 {
            get { return GetImageSource("FlowsheetHierarchyImport_16.png"); }
        }

        public ImageSource FlowsheetInsert_16 {
            get { return GetImageSource("FlowsheetInsert_16.png"); }
        }

        public ImageSource FlowsheetJoin_16 {
            get { return GetImageSource("FlowsheetJoin_16.png"); }
        }

        public ImageSource FlowsheetLockFlowsheet_16 {
            get { return GetImageSource("FlowsheetLockFlowsheet_16.png"); }
        }

        /// <summary>
        /// Only this Flowsheet entry and FlowsheetDisplayOptions_32 carry _32, while the other
        /// names built on Flowsheet-plus-a-word use _16; the suffix is part of the file name, so
        /// asking for a _16 variant here would need its own property and its own image.
        /// </summary>
        public ImageSource FlowsheetModelPalette_32 {
            get { return GetImageSource("FlowsheetModelPalette_32.png"); }
        }

        public ImageSource FlowsheetReconnect_16 {
            get { return GetImageSource("FlowsheetReconnect_16.png"); }
        }

        public ImageSource FlowsheetRerouteStream_16 {
            get { return GetImageSource("FlowsheetRerouteStream_16.png"); }
        }

        public ImageSource FlowsheetRotate_16 {
            get { return GetImageSource("FlowsheetRotate_16.png"); }
        }

        public ImageSource FlowsheetSections_16 {
            get { return GetImageSource("FlowsheetSections_16.png"); }
        }

        public ImageSource FlowsheetUnitOperationsShowStatus_16 {
            get { return GetImageSource("FlowsheetUnitOperationsShowStatus_16.png"); }
        }

        /// <summary>
        /// Flowsheet_24 and Flowsheet_32 share a base name and differ only in suffix, so they are
        /// two separate properties that load two separate files; they come after
        /// FlowsheetUnitOperationsShowStatus_16 because the underscore sorts after the letters in
        /// this ordering.
        /// </summary>
        public ImageSource Flowsheet_24 {
            get { return GetImageSource("Flowsheet_24.png"); }
        }

        public ImageSource Flowsheet_32 {
            get { return GetImageSource("Flowsheet_32.png"); }
        }

        public ImageSource FluidCatCracker_16 {
            get { return GetImageSource("FluidCatCracker_16.png"); }
        }

        /// <summary>
        /// The FolderClosed entries form a set of eight (Cyan, RequiredInputComplete,
        /// RequiredInputIncomplete, ResultsChanged, ResultsError, ResultsOK, ResultsWarning and the
        /// plain FolderClosed_16), and the FolderOpen entries below repeat the same eight words; a
        /// state added to one set has no counterpart in the other unless it is added there too.
        /// </summary>
        public ImageSource FolderClosedCyan_16 {
            get { return GetImageSource("FolderClosedCyan_16.png"); }
        }

        public ImageSource FolderClosedRequiredInputComplete_16 {
            get { return GetImageSource("FolderClosedRequiredInputComplete_16.png"); }
        }

        public ImageSource FolderClosedRequiredInputIncomplete_16 {
            get { return GetImageSource("FolderClosedRequiredInputIncomplete_16.png"); }
        }

        public ImageSource FolderClosedResultsChanged_16 {
            get { return GetImageSource("FolderClosedResultsChanged_16.png"); }
        }

        public ImageSource FolderClosedResultsError_16 {
            get { return GetImageSource("FolderClosedResultsError_16.png"); }
        }

        public ImageSource FolderClosedResultsOK_16 {
            get { return GetImageSource("FolderClosedResultsOK_16.png"); }
        }

        public ImageSource FolderClosedResultsWarning_16 {
            get { return GetImageSource("FolderClosedResultsWarning_16.png"); }
        }

        /// <summary>
        /// The plain FolderClosed_16 follows all its longer variants, in the same way FolderOpen_16
        /// follows the FolderOpen variants, because of the underscore ordering.
        /// </summary>
        public ImageSource FolderClosed_16 {
            get { return GetImageSource("FolderClosed_16.png"); }
        }

        /// <summary>
        /// FolderDeactivatedResults_16 and FolderDeactivated_16 exist in one form only, with no
        /// Open or Closed split, so code that picks between the two folder sets by prefix will find
        /// no match for these names.
        /// </summary>
        public ImageSource FolderDeactivatedResults_16 {
            get { return GetImageSource("FolderDeactivatedResults_16.png"); }
        }

        public ImageSource FolderDeactivated_16 {
            get { return GetImageSource("FolderDeactivated_16.png"); }
        }

        /// <summary>
        /// This is the first of the FolderOpen entries that mirror the FolderClosed set word for
        /// word; keep both sets lined up when one changes.
        /// </summary>
        public ImageSource FolderOpenCyan_16 {
            get { return GetImageSource("FolderOpenCyan_16.png"); }
        }

        public ImageSource FolderOpenRequiredInputComplete_16 {
            get { return GetImageSource("FolderOpenRequiredInputComplete_16.png"); }
        }

        public ImageSource FolderOpenRequiredInputIncomplete_16 {
            get { return GetImageSource("FolderOpenRequiredInputIncomplete_16.png"); }
        }

        public ImageSource FolderOpenResultsChanged_16 {
            get { return GetImageSource("FolderOpenResultsChanged_16.png"); }
        }

        public ImageSource FolderOpenResultsError_16 {
            get { return GetImageSource("FolderOpenResultsError_16.png"); }
        }

        public ImageSource FolderOpenResultsOK_16 {
            get { return GetImageSource("FolderOpenResultsOK_16.png"); }
        }

        public ImageSource FolderOpenResultsWarning_16 {
            get { return GetImageSource("FolderOpenResultsWarning_16.png"); }
        }

        public ImageSource FolderOpen_16 {
            get { return GetImageSource("FolderOpen_16.png"); }
        }

        public ImageSource FontColor_16 {
            get { return GetImageSource("FontColor_16.png"); }
        }

        /// <summary>
        /// FontSizeDecrease and FontSizeIncrease each come in _16 and _22 forms; _22 appears only
        /// on these two names here, so no other base name can be asked for with that suffix.
        /// </summary>
        public ImageSource FontSizeDecrease_16 {
            get { return GetImageSource("FontSizeDecrease_16.png"); }
        }

        public ImageSource FontSizeDecrease_22 {
            get { return GetImageSource("FontSizeDecrease_22.png"); }
        }

        public ImageSource FontSizeIncrease_16 {
            get { return GetImageSource("FontSizeIncrease_16.png"); }
        }

        public ImageSource FontSizeIncrease_22 {
            get { return GetImageSource("FontSizeIncrease_22.png"); }
        }

        /// <summary>
        /// Font_16 sits after FontSizeIncrease_22 for the same underscore ordering that places the
        /// other bare base names after their longer relatives.
        /// </summary>
        public ImageSource Font_16 {
            get { return GetImageSource("Font_16.png"); }
        }

        public ImageSource ForecastManagement_24 {
            get { return GetImageSource("ForecastManagement_24.png"); }
        }

        public ImageSource FormatPainter_16 {
            get { return GetImageSource("FormatPainter_16.png"); }
        }

        public ImageSource FormatSelection_16 {
            get { return GetImageSource("FormatSelection_16.png"); }
        }

        public ImageSource FormIncomplete_16 {
            get { return GetImageSource("FormIncomplete_16.png"); }
        }

        public ImageSource FormInputChanged_16 {
            get { return GetImageSource("FormInputChanged_16.png"); }
        }

        /// <summary>
        /// FormInputCompleteB_16 puts the B before the underscore, while FormInputIncomplete_B16
        /// below puts it after; the two spellings are different file names, and either literal must
        /// be typed exactly as written.
        /// </summary>
        public ImageSource FormInputCompleteB_16 {
            get { return GetImageSource("FormInputCompleteB_16.png"); }
        }

        public ImageSource FormInputComplete_16 {
            get { return GetImageSource("FormInputComplete_16.png"); }
        }

        /// <summary>
        /// Within this list, FormInputIncomplete exists only with the _B16 suffix, and no plain
        /// FormInputIncomplete_16 entry is defined.
        /// </summary>
        public ImageSource FormInputIncomplete_B16 {
            get { return GetImageSource("FormInputIncomplete_B16.png"); }
        }

        /// <summary>
        /// FormInputNeutral_16, FormInputChanged_16 and the complete and incomplete entries make up
        /// the FormInput group, separate from the FormResults entries further down.
        /// </summary>
        public ImageSource FormInputNeutral_16 {
            get { return GetImageSource("FormInputNeutral_16.png"); }
        }

        public ImageSource FormMixed_16 {
            get { return GetImageSource("FormMixed_16.png"); }
        }

        public ImageSource FormNode_16 {
            get { return GetImageSource("FormNode_16.png"); }
        }

        /// <summary>
        /// FormNoResultsPresent_16 and the three FormResults entries that follow make up their own
        /// group, each returning a separate file.
        /// </summary>
        public ImageSource FormNoResultsPresent_16 {
            get { return GetImageSource("FormNoResultsPresent_16.png"); }
        }

        public ImageSource FormResultsError_16 {
            get { return GetImageSource("FormResultsError_16.png"); }
        }

        public ImageSource FormResultsOK_16 {
            get { return GetImageSource("FormResultsOK_16.png"); }
        }

        public ImageSource FormResultsWarning_16 {
            get { return GetImageSource("FormResultsWarning_16.png"); }
        }

        public ImageSource FormulaFolder_16 {
            get { return GetImageSource("FormulaFolder_16.png"); }
        }

        public ImageSource Formula_16 {
            get { return GetImageSource("Formula_16.png"); }
        }

        public ImageSource Forward_16 {
            get { return GetImageSource("Forward_16.png"); }
        }

        public ImageSource Gantt_32 {
            get { return GetImageSource("Gantt_32.png"); }
        }

        public ImageSource GlobalDefaults_32 {
            get { return GetImageSource("GlobalDefaults_32.png"); }
        }

        public ImageSource GlobalScripts_16 {
            get { return GetImageSource("GlobalScripts_16.png"); }
        }

        public ImageSource GranulatorFluidBed_16 {
            get { return GetImageSource("GranulatorFluidBed_16.png"); }
        }

        public ImageSource Grid_16 {
            get { return GetImageSource("Grid_16.png"); }
        }

        /// <summary>
        /// GroupItem_11 and Group_11 are the only entries with the _11 suffix; as elsewhere, the
        /// suffix belongs to the file name rather than being chosen at run time.
        /// </summary>
        public ImageSource GroupItem_11 {
            get { return GetImageSource("GroupItem_11.png"); }
        }

        public ImageSource GroupObjects_16 {
            get { return GetImageSource("GroupObjects_16.png"); }
        }

        public ImageSource Group_11 {
            get { return GetImageSource("Group_11.png"); }
        }

        public ImageSource HeatExchangerAnalysis_16 {
            get { return GetImageSource("HeatExchangerAnalysis_16.png"); }
        }

        public ImageSource HeatExchangerStandards_16 {
            get { return GetImageSource("HeatExchangerStandards_16.png"); }
        }

        public ImageSource HeatExchangerStandards_32 {
            get { return GetImageSource("HeatExchangerStandards_32.png"); }
        }

        public ImageSource HeatExchanger_16 {
            get { return GetImageSource("HeatExchanger_16.png"); }
        }

        public ImageSource Height_16 {
            get { return GetImageSource("Height_16.png"); }
        }

        /// <summary>
        /// Help_16 and Help_32 are one of several _16/_32 pairs in this list, along with
        /// HeatExchangerStandards, HTFSNet, Hydrate, LineColor, MaterialsFind,
        /// MetalPropertiesDatabank, MSExcel, NavigateBackward, NavigateForward and NavigationSync;
        /// each size is its own property, so the caller picks the size by picking the property.
        /// </summary>
        public ImageSource Help_16 {
            get { return GetImageSource("Help_16.png"); }
        }

        public ImageSource Help_32 {
            get { return GetImageSource("Help_32.png"); }
        }

        public ImageSource HierarchyMoveSelection_16 {
            get { return GetImageSource("HierarchyMoveSelection_16.png"); }
        }

        public ImageSource HierarchyViewChild_16 {
            get { return GetImageSource("HierarchyViewChild_16.png"); }
        }

        public ImageSource HierarchyViewParent_16 {
            get { return GetImageSource("HierarchyViewParent_16.png"); }
        }

        public ImageSource HistorySummary_16 {
            get { return GetImageSource("HistorySummary_16.png"); }
        }

        public ImageSource History_16 {
            get { return GetImageSource("History_16.png"); }
        }

        public ImageSource Home_16 {
            get { return GetImageSource("Home_16.png"); }
        }

        public ImageSource Homogenizer_16 {
            get { return GetImageSource("Homogenizer_16.png"); }
        }

        public ImageSource Hopper_16 {
            get { return GetImageSource("Hopper_16.png"); }
        }

        /// <summary>
        /// The all-capital prefix in HTFSNet_16 and HTFSNet_32 is repeated as-is in the literals,
        /// and GetImageSource receives the string unchanged, so any change in casing changes the
        /// name it is given.
        /// </summary>
        public ImageSource HTFSNet_16 {
            get { return GetImageSource("HTFSNet_16.png"); }
        }

        public ImageSource HTFSNet_32 {
            get { return GetImageSource("HTFSNet_32.png"); }
        }

        public ImageSource Hydrate_16 {
            get { return GetImageSource("Hydrate_16.png"); }
        }

        public ImageSource Hydrate_32 {
            get { return GetImageSource("Hydrate_32.png"); }
        }

        public ImageSource HydroCracker_24 {
            get { return GetImageSource("HydroCracker_24.png"); }
        }

        public ImageSource Hyperlink_16 {
            get { return GetImageSource("Hyperlink_16.png"); }
        }

        public ImageSource Image_16 {
            get { return GetImageSource("Image_16.png"); }
        }

        public ImageSource ImportFromFile_16 {
            get { return GetImageSource("ImportFromFile_16.png"); }
        }

        public ImageSource ImportVariables_24 {
            get { return GetImageSource("ImportVariables_24.png"); }
        }

        public ImageSource Incomplete_16 {
            get { return GetImageSource("Incomplete_16.png"); }
        }

        public ImageSource IncreaseHorizontalSpacing_16 {
            get { return GetImageSource("IncreaseHorizontalSpacing_16.png"); }
        }

        public ImageSource IncreaseIndent_16 {
            get { return GetImageSource("IncreaseIndent_16.png"); }
        }

        public ImageSource IncreaseVerticalSpacing_16 {
            get { return GetImageSource("IncreaseVerticalSpacing_16.png"); }
        }

        public ImageSource IncubatorShaker_16 {
            get { return GetImageSource("IncubatorShaker_16.png"); }
        }

        public ImageSource Incubator_16 {
            get { return GetImageSource("Incubator_16.png"); }
        }

        public ImageSource Information_16 {
            get { return GetImageSource("Information_16.png"); }
        }

        public ImageSource InitiateDownload_16 {
            get { return GetImageSource("InitiateDownload_16.png"); }
        }

        public ImageSource InProgress_16 {
            get { return GetImageSource("InProgress_16.png"); }
        }

        public ImageSource InputSummary_16 {
            get { return GetImageSource("InputSummary_16.png"); }
        }

        public ImageSource Input_16 {
            get { return GetImageSource("Input_16.png"); }
        }

        public ImageSource InsertObject_16 {
            get { return GetImageSource("InsertObject_16.png"); }
        }

        public ImageSource InsertRow_16 {
            get { return GetImageSource("InsertRow_16.png"); }
        }

        public ImageSource Insert_16 {
            get { return GetImageSource("Insert_16.png"); }
        }

        /// <summary>
        /// IntegrationDesigner_App uses a word suffix instead of a number, and the literal carries
        /// the same _App ending; MBO_App below follows the same pattern.
        /// </summary>
        public ImageSource IntegrationDesigner_App {
            get { return GetImageSource("IntegrationDesigner_App.png"); }
        }

        public ImageSource Interactive_32 {
            get { return GetImageSource("Interactive_32.png"); }
        }

        public ImageSource InternalHelicalCoil_16 {
            get { return GetImageSource("InternalHelicalCoil_16.png"); }
        }

        public ImageSource InternetExplorer_16 {
            get { return GetImageSource("InternetExplorer_16.png"); }
        }

        public ImageSource InventoryLocationVapor_16 {
            get { return GetImageSource("InventoryLocationVapor_16.png"); }
        }

        public ImageSource InventoryLocation_16 {
            get { return GetImageSource("InventoryLocation_16.png"); }
        }

        /// <summary>
        /// IP21TagBrowser_32 has digits inside the base name, and they stay in the literal exactly
        /// as in the property name.
        /// </summary>
        public ImageSource IP21TagBrowser_32 {
            get { return GetImageSource("IP21TagBrowser_32.png"); }
        }

        public ImageSource Italic_16 {
            get { return GetImageSource("Italic_16.png"); }
        }

        public ImageSource ItemTypeFolder_16 {
            get { return GetImageSource("ItemTypeFolder_16.png"); }
        }

        public ImageSource ItemType_16 {
            get { return GetImageSource("ItemType_16.png"); }
        }

        public ImageSource Item_16 {
            get { return GetImageSource("Item_16.png"); }
        }

        public ImageSource JacketAgitatedConventional_16 {
            get { return GetImageSource("JacketAgitatedConventional_16.png"); }
        }

        public ImageSource JacketBaffledConventional_16 {
            get { return GetImageSource("JacketBaffledConventional_16.png"); }
        }

        public ImageSource JacketConventional_16 {
            get { return GetImageSource("JacketConventional_16.png"); }
        }

        public ImageSource JacketDimple_16 {
            get { return GetImageSource("JacketDimple_16.png"); }
        }

        public ImageSource JacketHalfPipeCoils_16 {
            get { return GetImageSource("JacketHalfPipeCoils_16.png"); }
        }

        public ImageSource Join_16 {
            get { return GetImageSource("Join_16.png"); }
        }

        public ImageSource Ketone_32 {
            get { return GetImageSource("Ketone_32.png"); }
        }

        public ImageSource KeyIndexFolder_16 {
            get { return GetImageSource("KeyIndexFolder_16.png"); }
        }

        public ImageSource KeyIndex_16 {
            get { return GetImageSource("KeyIndex_16.png"); }
        }

        public ImageSource Kneader_16 {
            get { return GetImageSource("Kneader_16.png"); }
        }

        public ImageSource Labor_32 {
            get { return GetImageSource("Labor_32.png"); }
        }

        public ImageSource LaminarFlowHood_16 {
            get { return GetImageSource("LaminarFlowHood_16.png"); }
        }

        public ImageSource Language_32 {
            get { return GetImageSource("Language_32.png"); }
        }

        public ImageSource LeftAlign_16 {
            get { return GetImageSource("LeftAlign_16.png"); }
        }

        public ImageSource LineColor_16 {
            get { return GetImageSource("LineColor_16.png"); }
        }

        public ImageSource LineColor_32 {
            get { return GetImageSource("LineColor_32.png"); }
        }

        public ImageSource LineFitting_16 {
            get { return GetImageSource("LineFitting_16.png"); }
        }

        public ImageSource LineStyle_16 {
            get { return GetImageSource("LineStyle_16.png"); }
        }

        /// <summary>
        /// LineTypeColorThumbnail_174x284 is the only entry whose suffix is two numbers joined by
        /// an x; the whole suffix, including the x, has to match the file name character for
        /// character.
        /// </summary>
        public ImageSource LineTypeColorThumbnail_174x284 {
            get { return GetImageSource("LineTypeColorThumbnail_174x284.png"); }
        }

        /// <summary>
        /// LineWeight_16 and LineWidth_16 are separate entries with separate literals, so each
        /// returns its own image even though the names are close.
        /// </summary>
        public ImageSource LineWeight_16 {
            get { return GetImageSource("LineWeight_16.png"); }
        }

        public ImageSource LineWidth_16 {
            get { return GetImageSource("LineWidth_16.png"); }
        }

        public ImageSource Line_16 {
            get { return GetImageSource("Line_16.png"); }
        }

        public ImageSource LinkAND_16 {
            get { return GetImageSource("LinkAND_16.png"); }
        }

        public ImageSource LinkDirection_16 {
            get { return GetImageSource("LinkDirection_16.png"); }
        }

        public ImageSource LinkObjects_16 {
            get { return GetImageSource("LinkObjects_16.png"); }
        }

        public ImageSource LinkOR_16 {
            get { return GetImageSource("LinkOR_16.png"); }
        }

        /// <summary>
        /// The LinkType entries list Bezier, HVH, HV, Spline, VHV and VH before the bare
        /// LinkType_16; HVH comes before HV and VHV before VH because the longer name's extra
        /// letter sorts ahead of the underscore.
        /// </summary>
        public ImageSource LinkTypeBezier_16 {
            get { return GetImageSource("LinkTypeBezier_16.png"); }
        }

        public ImageSource LinkTypeHVH_16 {
            get { return GetImageSource("LinkTypeHVH_16.png"); }
        }

        public ImageSource LinkTypeHV_16 {
            get { return GetImageSource("LinkTypeHV_16.png"); }
        }

        public ImageSource LinkTypeSpline_16 {
            get { return GetImageSource("LinkTypeSpline_16.png"); }
        }

        public ImageSource LinkTypeVHV_16 {
            get { return GetImageSource("LinkTypeVHV_16.png"); }
        }

        public ImageSource LinkTypeVH_16 {
            get { return GetImageSource("LinkTypeVH_16.png"); }
        }

        /// <summary>
        /// LinkType_16 is the general entry of the LinkType group and, like the other bare names,
        /// follows its longer variants.
        /// </summary>
        public ImageSource LinkType_16 {
            get { return GetImageSource("LinkType_16.png"); }
        }

        public ImageSource Link_16 {
            get { return GetImageSource("Link_16.png"); }
        }

        public ImageSource LoadTemplateFromDatabase_16 {
            get { return GetImageSource("LoadTemplateFromDatabase_16.png"); }
        }

        public ImageSource LocalScripts_24 {
            get { return GetImageSource("LocalScripts_24.png"); }
        }

        public ImageSource Lock_16 {
            get { return GetImageSource("Lock_16.png"); }
        }

        public ImageSource LogFile_32 {
            get { return GetImageSource("LogFile_32.png"); }
        }

        /// <summary>
        /// Log_16 follows LogFile_32, which shows again that the bare name with an underscore sorts
        /// after a longer name built on the same start.
        /// </summary>
        public ImageSource Log_16 {
            get { return GetImageSource("Log_16.png"); }
        }

        public ImageSource Lyophilizer_16 {
            get { return GetImageSource("Lyophilizer_16.png"); }
        }

        public ImageSource Magnify_32 {
            get { return GetImageSource("Magnify_32.png"); }
        }

        public ImageSource MakeHorizontalSpacingEqual_16 {
            get { return GetImageSource("MakeHorizontalSpacingEqual_16.png"); }
        }

        public ImageSource MakeVerticalSpacingEqual_16 {
            get { return GetImageSource("MakeVerticalSpacingEqual_16.png"); }
        }

        public ImageSource ManageSavedFilter_32 {
            get { return GetImageSource("ManageSavedFilter_32.png"); }
        }

        public ImageSource Manifold_16 {
            get { return GetImageSource("Manifold_16.png"); }
        }

        public ImageSource Map2_16 {
            get { return GetImageSource("Map2_16.png"); }
        }

        public ImageSource MasterRecipeEdit_16 {
            get { return GetImageSource("MasterRecipeEdit_16.png"); }
        }

        public ImageSource MasterRecipe_16 {
            get { return GetImageSource("MasterRecipe_16.png"); }
        }

        public ImageSource MasterStrategyEdit_16 {
            get { return GetImageSource("MasterStrategyEdit_16.png"); }
        }

        public ImageSource MasterStrategy_16 {
            get { return GetImageSource("MasterStrategy_16.png"); }
        }

        public ImageSource Master_16 {
            get { return GetImageSource("Master_16.png"); }
        }

        public ImageSource MaterialDatabase_16 {
            get { return GetImageSource("MaterialDatabase_16.png"); }
        }

        public ImageSource MaterialDefaults_16 {
            get { return GetImageSource("MaterialDefaults_16.png"); }
        }

        public ImageSource MaterialsFind_16 {
            get { return GetImageSource("MaterialsFind_16.png"); }
        }

        public ImageSource MaterialsFind_32 {
            get { return GetImageSource("MaterialsFind_32.png"); }
        }

        public ImageSource Maximize_16 {
            get { return GetImageSource("Maximize_16.png"); }
        }

        /// <summary>
        /// MBO_App comes after Maximize_16 because the order ignores case, comparing the letters as
        /// if both names were in the same case.
        /// </summary>
        public ImageSource MBO_App {
            get { return GetImageSource("MBO_App.png"); }
        }

        public ImageSource Measure_48 {
            get { return GetImageSource("Measure_48.png"); }
        }

        public ImageSource MergePlots_32 {
            get { return GetImageSource("MergePlots_32.png"); }
        }

        public ImageSource MessageLog_32 {
            get { return GetImageSource("MessageLog_32.png"); }
        }

        public ImageSource MessagePanel_32 {
            get { return GetImageSource("MessagePanel_32.png"); }
        }

        public ImageSource Messages_24 {
            get { return GetImageSource("Messages_24.png"); }
        }

        public ImageSource MetalPropertiesDatabank_16 {
            get { return GetImageSource("MetalPropertiesDatabank_16.png"); }
        }

        public ImageSource MetalPropertiesDatabank_32 {
            get { return GetImageSource("MetalPropertiesDatabank_32.png"); }
        }

        public ImageSource Microfilter_16 {
            get { return GetImageSource("Microfilter_16.png"); }
        }

        public ImageSource MillContinuous_16 {
            get { return GetImageSource("MillContinuous_16.png"); }
        }

        public ImageSource MillHammer_16 {
            get { return GetImageSource("MillHammer_16.png"); }
        }

        public ImageSource MillJet_16 {
            get { return GetImageSource("MillJet_16.png"); }
        }

        public ImageSource Mill_16 {
            get { return GetImageSource("Mill_16.png"); }
        }

        public ImageSource Minimize_16 {
            get { return GetImageSource("Minimize_16.png"); }
        }

        public ImageSource Mixer_16 {
            get { return GetImageSource("Mixer_16.png"); }
        }

        public ImageSource Modeling_24 {
            get { return GetImageSource("Modeling_24.png"); }
        }

        public ImageSource ModelSelection_32 {
            get { return GetImageSource("ModelSelection_32.png"); }
        }

        public ImageSource ModelSummary_16 {
            get { return GetImageSource("ModelSummary_16.png"); }
        }

        public ImageSource ModifyPlot_16 {
            get { return GetImageSource("ModifyPlot_16.png"); }
        }

        public ImageSource MostUsedComponents_16 {
            get { return GetImageSource("MostUsedComponents_16.png"); }
        }

        public ImageSource MostUsedMaterials_16 {
            get { return GetImageSource("MostUsedMaterials_16.png"); }
        }

        public ImageSource MoveDown_16 {
            get { return GetImageSource("MoveDown_16.png"); }
        }

        public ImageSource MoveIntoBatch_16 {
            get { return GetImageSource("MoveIntoBatch_16.png"); }
        }

        public ImageSource MoveLeft_16 {
            get { return GetImageSource("MoveLeft_16.png"); }
        }

        /// <summary>
        /// MoveOutofBatch_16 uses a small o and f in "of", unlike the capital letters in
        /// MoveIntoBatch_16; the literal keeps that exact casing.
        /// </summary>
        public ImageSource MoveOutofBatch_16 {
            get { return GetImageSource("MoveOutofBatch_16.png"); }
        }

        public ImageSource MoveRight_16 {
            get { return GetImageSource("MoveRight_16.png"); }
        }

        public ImageSource MoveUp_16 {
            get { return GetImageSource("MoveUp_16.png"); }
        }

        public ImageSource MRFolder_16 {
            get { return GetImageSource("MRFolder_16.png"); }
        }

        /// <summary>
        /// MSExcel_16 and MSExcel_32 form another size pair, and both come after MRFolder_16 in the
        /// case-ignoring order.
        /// </summary>
        public ImageSource MSExcel_16 {
            get { return GetImageSource("MSExcel_16.png"); }
        }

        public ImageSource MSExcel_32 {
            get { return GetImageSource("MSExcel_32.png"); }
        }

        public ImageSource MSFolder_16 {
            get { return GetImageSource("MSFolder_16.png"); }
        }

        public ImageSource MSWord_16 {
            get { return GetImageSource("MSWord_16.png"); }
        }

        /// <summary>
        /// N2_24 has a digit right after the first letter, so it sorts before Naphthalene_48, since
        /// digits come before letters in this ordering.
        /// </summary>
        public ImageSource N2_24 {
            get { return GetImageSource("N2_24.png"); }
        }

        public ImageSource Naphthalene_48 {
            get { return GetImageSource("Naphthalene_48.png"); }
        }

        /// <summary>
        /// NavigateBackward and NavigateForward each come in _16 and _32, while the other Navigate
        /// entries (Flowsheet, ProcessUtilities, Reactions, Setup, Streams, UnitOperations) have
        /// only _16.
        /// </summary>
        public ImageSource NavigateBackward_16 {
            get { return GetImageSource("NavigateBackward_16.png"); }
        }

        public ImageSource NavigateBackward_32 {
            get { return GetImageSource("NavigateBackward_32.png"); }
        }

        public ImageSource NavigateFlowsheet_16 {
            get { return GetImageSource("NavigateFlowsheet_16.png"); }
        }

        public ImageSource NavigateForward_16 {
            get { return GetImageSource("NavigateForward_16.png"); }
        }

        public ImageSource NavigateForward_32 {
            get { return GetImageSource("NavigateForward_32.png"); }
        }

        public ImageSource NavigateProcessUtilities_16 {
            get { return GetImageSource("NavigateProcessUtilities_16.png"); }
        }

        public ImageSource NavigateReactions_16 {
            get { return GetImageSource("NavigateReactions_16.png"); }
        }

        public ImageSource NavigateSetup_16 {
            get { return GetImageSource("NavigateSetup_16.png"); }
        }

        public ImageSource NavigateStreams_16 {
            get { return GetImageSource("NavigateStreams_16.png"); }
        }

        public ImageSource NavigateUnitOperations_16 {
            get { return GetImageSource("NavigateUnitOperations_16.png"); }
        }

        /// <summary>
        /// NavigationSync uses the Navigation prefix rather than Navigate, so it sorts after the
        /// whole Navigate group and is not part of it by name.
        /// </summary>
        public ImageSource NavigationSync_16 {
            get { return GetImageSource("NavigationSync_16.png"); }
        }

        public ImageSource NavigationSync_32 {
            get { return GetImageSource("NavigationSync_32.png"); }
        }

        /// <summary>
        /// NewFilter_32 is the last entry here and, like every other getter, returns whatever
        /// GetImageSource yields for its literal, with no check or fallback in this property.
        /// </summary>
        public ImageSource NewFilter_32 {
            get { return GetImageSource("NewFilter_32.png"); }
        }
    }
}
