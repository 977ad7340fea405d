/*
 * Exposes read-only WPF ImageSource properties on CommonImages, each passing one fixed PNG file
 * name to GetImageSource and returning that call's result unchanged. The properties keep no state
 * of their own and need no call order, so any of them can be read at any time and as often as
 * wanted. The string in each getter is the property name with ".png" appended: Save_32 passes
 * "Save_32.png", Rx_16 passes "Rx_16.png". Most names end in an underscore and a number, so one
 * base name can appear several times, as in SCMApp_16 through SCMApp_128, with each variant its
 * own property and its own file.
 */
namespace BelneLia.Visualisation.CommonImages
{
    public partial class CommonImages {
        /// <summary>
        /// The type is spelled with global:: so that System always resolves to the framework's root
        /// namespace, even if a namespace or type named System were reachable from
        /// BelneLia.Visualisation.CommonImages. There is no setter, so a WPF binding to this
        /// property can only read it; a TwoWay binding to a read-only property is rejected by WPF.
        /// </summary>
        public global::System.Windows.Media.ImageSource ResetGantt_32 {
            get {
                // The getter stores nothing in a field, so each read calls GetImageSource again
                // with the same literal. Whether repeated reads get the same object depends on
                // GetImageSource, not on this property.
                return GetImageSource("ResetGantt_32.png");
            }
        }
        
        /// <summary>
        /// The literal is the only lookup key used here. Renaming the property leaves the requested
        /// file as "ResetToMatchStyle_16.png" until this string is edited too.
        /// </summary>
        public global::System.Windows.Media.ImageSource ResetToMatchStyle_16 {
            get {
                return GetImageSource("ResetToMatchStyle_16.png");
            }
        }
        
        /// <summary>
        /// This getter names only "ResetV2_16.png". Nothing here links it to Reset_16 below, so the
        /// two can be changed or removed on their own.
        /// </summary>
        public global::System.Windows.Media.ImageSource ResetV2_16 {
            get {
                return GetImageSource("ResetV2_16.png");
            }
        }
        
        /// <summary>
        /// Reset_16 comes after ResetGantt_32, ResetToMatchStyle_16 and ResetV2_16 in the listing.
        /// A search for the plain Reset variant has to look past the longer names that share its
        /// prefix.
        /// </summary>
        public global::System.Windows.Media.ImageSource Reset_16 {
            get {
                return GetImageSource("Reset_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Rewind_16 {
            get {
                return GetImageSource("Rewind_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RibbonCloseDocument_16 {
            get {
                return GetImageSource("RibbonCloseDocument_16.png");
            }
        }
        
        /// <summary>
        /// RibbonClose_16 and RibbonClose_32 form a pair that differs only in the trailing number.
        /// That number sits in both the property name and the file name, so a caller picks a
        /// variant by reading the other property, not by passing a size.
        /// </summary>
        public global::System.Windows.Media.ImageSource RibbonClose_16 {
            get {
                return GetImageSource("RibbonClose_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RibbonClose_32 {
            get {
                return GetImageSource("RibbonClose_32.png");
            }
        }
        
        /// <summary>
        /// RibbonCollapse_16 and RibbonExpand_16 are independent properties. A control that
        /// switches between them must choose which one to read, because nothing here tracks which
        /// state is current.
        /// </summary>
        public global::System.Windows.Media.ImageSource RibbonCollapse_16 {
            get {
                return GetImageSource("RibbonCollapse_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RibbonExpand_16 {
            get {
                return GetImageSource("RibbonExpand_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RibbonMapping_32 {
            get {
                return GetImageSource("RibbonMapping_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RightAlign_16 {
            get {
                return GetImageSource("RightAlign_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RightArrow_16 {
            get {
                return GetImageSource("RightArrow_16.png");
            }
        }
        
        /// <summary>
        /// Like every getter here, this one passes a name and does nothing else. Drawing, scaling
        /// or recolouring is not done in this property, so the image comes back exactly as
        /// GetImageSource produces it.
        /// </summary>
        public global::System.Windows.Media.ImageSource RollerCompactor_16 {
            get {
                return GetImageSource("RollerCompactor_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RotateLeft_16 {
            get {
                return GetImageSource("RotateLeft_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Rounding_32 {
            get {
                return GetImageSource("Rounding_32.png");
            }
        }
        
        /// <summary>
        /// RouteSelectionPref_32, RouteSelectionProcessStep_16, RouteSelectionProcessTree_16 and
        /// RouteSelection_16 share a prefix but name four separate files. The plain
        /// RouteSelection_16 is not a fallback for the longer names.
        /// </summary>
        public global::System.Windows.Media.ImageSource RouteSelectionPref_32 {
            get {
                return GetImageSource("RouteSelectionPref_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RouteSelectionProcessStep_16 {
            get {
                return GetImageSource("RouteSelectionProcessStep_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RouteSelectionProcessTree_16 {
            get {
                return GetImageSource("RouteSelectionProcessTree_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RouteSelection_16 {
            get {
                return GetImageSource("RouteSelection_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RunActions_32 {
            get {
                return GetImageSource("RunActions_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RunBlue_16 {
            get {
                return GetImageSource("RunBlue_16.png");
            }
        }
        
        /// <summary>
        /// Running_16 comes before RunPlan_16 and Run_16 in the listing, although all three start
        /// with Run. New entries should be checked against the full names, not just their first
        /// letters.
        /// </summary>
        public global::System.Windows.Media.ImageSource Running_16 {
            get {
                return GetImageSource("Running_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RunPlanOpenFolder_16 {
            get {
                return GetImageSource("RunPlanOpenFolder_16.png");
            }
        }
        
        /// <summary>
        /// RunPlanOpenFolder_16 and RunPlan_16 are separate properties. The longer name does not
        /// derive its image from the shorter one; each passes its own literal.
        /// </summary>
        public global::System.Windows.Media.ImageSource RunPlan_16 {
            get {
                return GetImageSource("RunPlan_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RunStep_32 {
            get {
                return GetImageSource("RunStep_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RunStop_16 {
            get {
                return GetImageSource("RunStop_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource RuntimeView_16 {
            get {
                return GetImageSource("RuntimeView_16.png");
            }
        }
        
        /// <summary>
        /// Run_16 and Run_32 sit after RuntimeView_16 and RunStop_16. A lookup for the Run_ size
        /// pair has to skip those names that merely begin with Run.
        /// </summary>
        public global::System.Windows.Media.ImageSource Run_16 {
            get {
                return GetImageSource("Run_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Run_32 {
            get {
                return GetImageSource("Run_32.png");
            }
        }
        
        /// <summary>
        /// As written, the file name is the property name plus ".png", which gives "Rx_16.png"
        /// here.
        /// </summary>
        public global::System.Windows.Media.ImageSource Rx_16 {
            get {
                return GetImageSource("Rx_16.png");
            }
        }
        
        /// <summary>
        /// SaveAll_16 has only a _16 entry among these properties, while SaveAs and Save each have
        /// both _16 and _32. A caller that wants a larger SaveAll image has no property here to
        /// read.
        /// </summary>
        public global::System.Windows.Media.ImageSource SaveAll_16 {
            get {
                return GetImageSource("SaveAll_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SaveAs_16 {
            get {
                return GetImageSource("SaveAs_16.png");
            }
        }
        
        /// <summary>
        /// SaveAs_32 is the larger member of the SaveAs pair. Its getter differs from SaveAs_16
        /// only in the digits of the literal, so a wrong digit here would silently load the other
        /// variant.
        /// </summary>
        public global::System.Windows.Media.ImageSource SaveAs_32 {
            get {
                return GetImageSource("SaveAs_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SaveDefaultPlot_16 {
            get {
                return GetImageSource("SaveDefaultPlot_16.png");
            }
        }
        
        /// <summary>
        /// SavedPlots_16 and SaveDefaultPlot_16 differ in word order and in the "d" after Save.
        /// Each literal must match its own file exactly; the two are not interchangeable.
        /// </summary>
        public global::System.Windows.Media.ImageSource SavedPlots_16 {
            get {
                return GetImageSource("SavedPlots_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SavedViewsSave_32 {
            get {
                return GetImageSource("SavedViewsSave_32.png");
            }
        }
        
        /// <summary>
        /// SavedViewsSave_32 and SavedViewsSwitch_32 differ only in their last word before the
        /// suffix, and each points to its own file.
        /// </summary>
        public global::System.Windows.Media.ImageSource SavedViewsSwitch_32 {
            get {
                return GetImageSource("SavedViewsSwitch_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SaveTemplateToDatabase_16 {
            get {
                return GetImageSource("SaveTemplateToDatabase_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SaveTemplate_32 {
            get {
                return GetImageSource("SaveTemplate_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SaveView_32 {
            get {
                return GetImageSource("SaveView_32.png");
            }
        }
        
        /// <summary>
        /// Save_16 and Save_32 come last among the Save names because the underscore follows the
        /// longer names in this listing. Their literals are the shortest of the group.
        /// </summary>
        public global::System.Windows.Media.ImageSource Save_16 {
            get {
                return GetImageSource("Save_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Save_32 {
            get {
                return GetImageSource("Save_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Scale_16 {
            get {
                return GetImageSource("Scale_16.png");
            }
        }
        
        /// <summary>
        /// The Scenario properties are all _32 except ScenarioIndex_16. Code that swaps a _32 read
        /// for a _16 read would find no matching property for most of this group.
        /// </summary>
        public global::System.Windows.Media.ImageSource ScenarioCompare_32 {
            get {
                return GetImageSource("ScenarioCompare_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScenarioDelete_32 {
            get {
                return GetImageSource("ScenarioDelete_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScenarioIndex_16 {
            get {
                return GetImageSource("ScenarioIndex_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScenarioSave_32 {
            get {
                return GetImageSource("ScenarioSave_32.png");
            }
        }
        
        /// <summary>
        /// ScenariosManage_32 and ScenariosRefresh_32 use the plural "Scenarios", unlike
        /// ScenarioSave_32 and ScenarioSwitch_32. The literal copies each spelling, so the plural
        /// and singular forms load different files.
        /// </summary>
        public global::System.Windows.Media.ImageSource ScenariosManage_32 {
            get {
                return GetImageSource("ScenariosManage_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScenariosRefresh_32 {
            get {
                return GetImageSource("ScenariosRefresh_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScenarioSwitch_32 {
            get {
                return GetImageSource("ScenarioSwitch_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Schedule_16 {
            get {
                return GetImageSource("Schedule_16.png");
            }
        }
        
        /// <summary>
        /// The six SCMApp variants carry the suffixes 128, 16, 24, 32, 48 and 64. They are ordered
        /// as text, so SCMApp_128 comes before SCMApp_16: comparing "128" with "16", the character
        /// "2" sorts before "6".
        /// </summary>
        public global::System.Windows.Media.ImageSource SCMApp_128 {
            get {
                return GetImageSource("SCMApp_128.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SCMApp_16 {
            get {
                return GetImageSource("SCMApp_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SCMApp_24 {
            get {
                return GetImageSource("SCMApp_24.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SCMApp_32 {
            get {
                return GetImageSource("SCMApp_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SCMApp_48 {
            get {
                return GetImageSource("SCMApp_48.png");
            }
        }
        
        /// <summary>
        /// SCMApp_64 is the last numeric variant of this base name. A caller choosing among the six
        /// must name the exact property, because nothing here maps a requested size to the nearest
        /// one available.
        /// </summary>
        public global::System.Windows.Media.ImageSource SCMApp_64 {
            get {
                return GetImageSource("SCMApp_64.png");
            }
        }
        
        /// <summary>
        /// This name has two underscores, with HelpAbout between the base name and the number. Its
        /// literal keeps that full form, "SCMApp_HelpAbout_32.png", so it is not one of the plain
        /// SCMApp size variants above.
        /// </summary>
        public global::System.Windows.Media.ImageSource SCMApp_HelpAbout_32 {
            get {
                return GetImageSource("SCMApp_HelpAbout_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScreenLayoutSave_16 {
            get {
                return GetImageSource("ScreenLayoutSave_16.png");
            }
        }
        
        /// <summary>
        /// ScreenLayoutSave and ScreenLayoutSwitch each come in _16 and _32. That gives four
        /// properties and four files, all selected by literal alone.
        /// </summary>
        public global::System.Windows.Media.ImageSource ScreenLayoutSave_32 {
            get {
                return GetImageSource("ScreenLayoutSave_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScreenLayoutSwitch_16 {
            get {
                return GetImageSource("ScreenLayoutSwitch_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScreenLayoutSwitch_32 {
            get {
                return GetImageSource("ScreenLayoutSwitch_32.png");
            }
        }
        
        /// <summary>
        /// ScreenSwitch_16 and ScreenSwitch_32 reverse the words of SwitchScreen_16 and
        /// SwitchScreen_32 further down. All four are separate properties with separate literals,
        /// so editing one does not affect its reversed twin.
        /// </summary>
        public global::System.Windows.Media.ImageSource ScreenSwitch_16 {
            get {
                return GetImageSource("ScreenSwitch_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScreenSwitch_32 {
            get {
                return GetImageSource("ScreenSwitch_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Screen_16 {
            get {
                return GetImageSource("Screen_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ScrewConveyor_16 {
            get {
                return GetImageSource("ScrewConveyor_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Search_16 {
            get {
                return GetImageSource("Search_16.png");
            }
        }
        
        /// <summary>
        /// Search_16 and Search_32 are the two sizes of one base name. Each getter hard-codes its
        /// own number rather than sharing a base string.
        /// </summary>
        public global::System.Windows.Media.ImageSource Search_32 {
            get {
                return GetImageSource("Search_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SectionGrey_16 {
            get {
                return GetImageSource("SectionGrey_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Security_24 {
            get {
                return GetImageSource("Security_24.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SelectData_32 {
            get {
                return GetImageSource("SelectData_32.png");
            }
        }
        
        /// <summary>
        /// SelectionPanel_16 and SelectionPane_32 have different base names, Panel and Pane. They
        /// are not two sizes of one image; each names its own file.
        /// </summary>
        public global::System.Windows.Media.ImageSource SelectionPanel_16 {
            get {
                return GetImageSource("SelectionPanel_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SelectionPane_32 {
            get {
                return GetImageSource("SelectionPane_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Select_16 {
            get {
                return GetImageSource("Select_16.png");
            }
        }
        
        /// <summary>
        /// Select_16 and Select_32 follow the longer SelectData and Selection names. The bare
        /// Select pair is found only after those.
        /// </summary>
        public global::System.Windows.Media.ImageSource Select_32 {
            get {
                return GetImageSource("Select_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SendToBack_32 {
            get {
                return GetImageSource("SendToBack_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SendToEconomics_32 {
            get {
                return GetImageSource("SendToEconomics_32.png");
            }
        }
        
        /// <summary>
        /// The 2 in SendToEDR2_16 belongs to the base name; only the trailing 16 is the suffix. The
        /// literal keeps both, as "SendToEDR2_16.png".
        /// </summary>
        public global::System.Windows.Media.ImageSource SendToEDR2_16 {
            get {
                return GetImageSource("SendToEDR2_16.png");
            }
        }
        
        /// <summary>
        /// This name uses "TO" in capitals, unlike SendToPDDyn_16 below, and the literal copies
        /// those letters as they stand. A XAML binding path is matched with case, so it must be
        /// written SendTOFDDyn_16.
        /// </summary>
        public global::System.Windows.Media.ImageSource SendTOFDDyn_16 {
            get {
                return GetImageSource("SendTOFDDyn_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SendToPDDyn_16 {
            get {
                return GetImageSource("SendToPDDyn_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SensitivityAnalysis_16 {
            get {
                return GetImageSource("SensitivityAnalysis_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SensitivityPlot_16 {
            get {
                return GetImageSource("SensitivityPlot_16.png");
            }
        }
        
        /// <summary>
        /// Sensitivity_16 is separate from SensitivityAnalysis_16 and SensitivityPlot_16. None of
        /// the three reads from another.
        /// </summary>
        public global::System.Windows.Media.ImageSource Sensitivity_16 {
            get {
                return GetImageSource("Sensitivity_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Separate_16 {
            get {
                return GetImageSource("Separate_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ServerBackupRestore_16 {
            get {
                return GetImageSource("ServerBackupRestore_16.png");
            }
        }
        
        /// <summary>
        /// Each Server entry comes in both _16 and _32, six properties in all. Adding a new Server
        /// image as a pair keeps that pattern.
        /// </summary>
        public global::System.Windows.Media.ImageSource ServerBackupRestore_32 {
            get {
                return GetImageSource("ServerBackupRestore_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ServerConfigure_16 {
            get {
                return GetImageSource("ServerConfigure_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ServerConfigure_32 {
            get {
                return GetImageSource("ServerConfigure_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ServerMigration_16 {
            get {
                return GetImageSource("ServerMigration_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ServerMigration_32 {
            get {
                return GetImageSource("ServerMigration_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SetState_16 {
            get {
                return GetImageSource("SetState_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Setup_16 {
            get {
                return GetImageSource("Setup_16.png");
            }
        }
        
        /// <summary>
        /// The Shape properties each pass a single literal. Choosing a shape image from a shape
        /// kind is left to the caller, since nothing here maps a kind to a property.
        /// </summary>
        public global::System.Windows.Media.ImageSource ShapeEllipse_16 {
            get {
                return GetImageSource("ShapeEllipse_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShapeLine_16 {
            get {
                return GetImageSource("ShapeLine_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShapeOutline_16 {
            get {
                return GetImageSource("ShapeOutline_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShapePolygon_16 {
            get {
                return GetImageSource("ShapePolygon_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShapePolyline_16 {
            get {
                return GetImageSource("ShapePolyline_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShapeSemiEllipse_16 {
            get {
                return GetImageSource("ShapeSemiEllipse_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Shapes_32 {
            get {
                return GetImageSource("Shapes_32.png");
            }
        }
        
        /// <summary>
        /// ShiftReactor_24 is one of the few _24 entries, alongside SCMApp_24, Security_24 and
        /// Text_24. A caller expecting _16 or _32 for this base name finds no such property here.
        /// </summary>
        public global::System.Windows.Media.ImageSource ShiftReactor_24 {
            get {
                return GetImageSource("ShiftReactor_24.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShowClaimed_16 {
            get {
                return GetImageSource("ShowClaimed_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShowClaimed_32 {
            get {
                return GetImageSource("ShowClaimed_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShowComponent_16 {
            get {
                return GetImageSource("ShowComponent_16.png");
            }
        }
        
        /// <summary>
        /// ShowHighlighting_32 and ShowInventory_32 have no _16 counterparts among these
        /// properties, unlike ShowClaimed above.
        /// </summary>
        public global::System.Windows.Media.ImageSource ShowHighlighting_32 {
            get {
                return GetImageSource("ShowHighlighting_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShowInventory_32 {
            get {
                return GetImageSource("ShowInventory_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource ShowLabels_16 {
            get {
                return GetImageSource("ShowLabels_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sifter_16 {
            get {
                return GetImageSource("Sifter_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SilenceTimeOut_16 {
            get {
                return GetImageSource("SilenceTimeOut_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SimulationSequence_16 {
            get {
                return GetImageSource("SimulationSequence_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SingleBond_32 {
            get {
                return GetImageSource("SingleBond_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SiteView_16 {
            get {
                return GetImageSource("SiteView_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Size_16 {
            get {
                return GetImageSource("Size_16.png");
            }
        }
        
        /// <summary>
        /// This name ends in _App rather than a number, and so does its file name. A name built as
        /// a base name, an underscore and a number would not match it. SLMConfigWizard_App and
        /// SLMLicenseProfiler_App follow the same form.
        /// </summary>
        public global::System.Windows.Media.ImageSource SLMCommute_App {
            get {
                return GetImageSource("SLMCommute_App.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SLMConfigWizard_App {
            get {
                return GetImageSource("SLMConfigWizard_App.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SLMLicenseProfiler_App {
            get {
                return GetImageSource("SLMLicenseProfiler_App.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SortAndFilter_32 {
            get {
                return GetImageSource("SortAndFilter_32.png");
            }
        }
        
        /// <summary>
        /// SortAscending_16 and SortDescending_16 are independent. A sortable column that shows one
        /// or the other must decide which to read, as nothing here holds the current sort
        /// direction.
        /// </summary>
        public global::System.Windows.Media.ImageSource SortAscending_16 {
            get {
                return GetImageSource("SortAscending_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SortDescending_16 {
            get {
                return GetImageSource("SortDescending_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sort_32 {
            get {
                return GetImageSource("Sort_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Speed_32 {
            get {
                return GetImageSource("Speed_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StandardStatements_16 {
            get {
                return GetImageSource("StandardStatements_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StartPage_32 {
            get {
                return GetImageSource("StartPage_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StartSweep_16 {
            get {
                return GetImageSource("StartSweep_16.png");
            }
        }
        
        /// <summary>
        /// The suffix 11 is shared only with TimedOut_11 among these properties. Unlike TimedOut,
        /// StartUp has no _16 variant here.
        /// </summary>
        public global::System.Windows.Media.ImageSource StartUp_11 {
            get {
                return GetImageSource("StartUp_11.png");
            }
        }
        
        /// <summary>
        /// Each status image is its own property. Mapping a status value to one of
        /// StatusComplete_16, StatusError_16, StatusIncomplete_16 and the rest is up to the caller,
        /// because nothing here converts a state to an image.
        /// </summary>
        public global::System.Windows.Media.ImageSource StatusComplete_16 {
            get {
                return GetImageSource("StatusComplete_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusError_16 {
            get {
                return GetImageSource("StatusError_16.png");
            }
        }
        
        /// <summary>
        /// StatusGreenCircle_16, StatusOrangeSquare_16, StatusRedDiamond_16 and
        /// StatusYellowTriangle_16 each pass their full descriptive name. Each literal stays the
        /// complete name, so renaming one means editing its string as well.
        /// </summary>
        public global::System.Windows.Media.ImageSource StatusGreenCircle_16 {
            get {
                return GetImageSource("StatusGreenCircle_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusIncomplete_16 {
            get {
                return GetImageSource("StatusIncomplete_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusInputChanged_16 {
            get {
                return GetImageSource("StatusInputChanged_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusOrangeSquare_16 {
            get {
                return GetImageSource("StatusOrangeSquare_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusRedDiamond_16 {
            get {
                return GetImageSource("StatusRedDiamond_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StatusYellowTriangle_16 {
            get {
                return GetImageSource("StatusYellowTriangle_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SteadyState_16 {
            get {
                return GetImageSource("SteadyState_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Step_16 {
            get {
                return GetImageSource("Step_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sterilizer_16 {
            get {
                return GetImageSource("Sterilizer_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sterilize_16 {
            get {
                return GetImageSource("Sterilize_16.png");
            }
        }
        
        /// <summary>
        /// StopDisabled_32 is a separate file, not a changed form of Stop_32. The getter does no
        /// greying or other processing, so any disabled appearance comes from the image itself.
        /// </summary>
        public global::System.Windows.Media.ImageSource StopDisabled_32 {
            get {
                return GetImageSource("StopDisabled_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StopResetSimulation_16 {
            get {
                return GetImageSource("StopResetSimulation_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StopSign_32 {
            get {
                return GetImageSource("StopSign_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StopSweep_16 {
            get {
                return GetImageSource("StopSweep_16.png");
            }
        }
        
        /// <summary>
        /// Stop_16 and Stop_32 are the plain Stop pair, listed after StopDisabled_32,
        /// StopResetSimulation_16, StopSign_32 and StopSweep_16, which share the prefix.
        /// </summary>
        public global::System.Windows.Media.ImageSource Stop_16 {
            get {
                return GetImageSource("Stop_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Stop_32 {
            get {
                return GetImageSource("Stop_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StrategyOpenFolder_16 {
            get {
                return GetImageSource("StrategyOpenFolder_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StrategyRunPlan_16 {
            get {
                return GetImageSource("StrategyRunPlan_16.png");
            }
        }
        
        /// <summary>
        /// Strategy_16 stands apart from StrategyOpenFolder_16 and StrategyRunPlan_16, and each
        /// loads its own file. This mirrors the RunPlan and RunPlanOpenFolder names earlier, but no
        /// getter refers to another.
        /// </summary>
        public global::System.Windows.Media.ImageSource Strategy_16 {
            get {
                return GetImageSource("Strategy_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StreamAnalysis_16 {
            get {
                return GetImageSource("StreamAnalysis_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StreamCategories_32 {
            get {
                return GetImageSource("StreamCategories_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StreamCost_16 {
            get {
                return GetImageSource("StreamCost_16.png");
            }
        }
        
        /// <summary>
        /// StreamReport_48 is one of only two _48 entries here, the other being SCMApp_48.
        /// </summary>
        public global::System.Windows.Media.ImageSource StreamReport_48 {
            get {
                return GetImageSource("StreamReport_48.png");
            }
        }
        
        /// <summary>
        /// StreamResultsGrey_16, like SectionGrey_16, names a grey image directly. The getter makes
        /// no colour change of its own.
        /// </summary>
        public global::System.Windows.Media.ImageSource StreamResultsGrey_16 {
            get {
                return GetImageSource("StreamResultsGrey_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource StreamSummary_16 {
            get {
                return GetImageSource("StreamSummary_16.png");
            }
        }
        
        /// <summary>
        /// Streams_16 is plural and separate from the singular Stream names above. Each spelling
        /// points to its own file.
        /// </summary>
        public global::System.Windows.Media.ImageSource Streams_16 {
            get {
                return GetImageSource("Streams_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SubBatchDefinitions_16 {
            get {
                return GetImageSource("SubBatchDefinitions_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SubBatchDefinitions_32 {
            get {
                return GetImageSource("SubBatchDefinitions_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SubBatchNew_16 {
            get {
                return GetImageSource("SubBatchNew_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SubBatch_16 {
            get {
                return GetImageSource("SubBatch_16.png");
            }
        }
        
        /// <summary>
        /// SubBatch_16 and SubBatch_32 are the plain pair. SubBatchDefinitions also has both sizes,
        /// while SubBatchNew has only _16.
        /// </summary>
        public global::System.Windows.Media.ImageSource SubBatch_32 {
            get {
                return GetImageSource("SubBatch_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sum_16 {
            get {
                return GetImageSource("Sum_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Sum_32 {
            get {
                return GetImageSource("Sum_32.png");
            }
        }
        
        /// <summary>
        /// SwitchRowColumn_32, SwitchSelections_32 and the two SwitchWindow entries have no _16
        /// variants here. The SwitchScreen and SwitchWorkspaces names each have both sizes.
        /// </summary>
        public global::System.Windows.Media.ImageSource SwitchRowColumn_32 {
            get {
                return GetImageSource("SwitchRowColumn_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchScreen_16 {
            get {
                return GetImageSource("SwitchScreen_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchScreen_32 {
            get {
                return GetImageSource("SwitchScreen_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchSelections_32 {
            get {
                return GetImageSource("SwitchSelections_32.png");
            }
        }
        
        /// <summary>
        /// SwitchWindows_32 and SwitchWindow_32 differ by one letter and load different files. An
        /// edit to either literal should be checked against the other so the two do not end up
        /// naming the same PNG.
        /// </summary>
        public global::System.Windows.Media.ImageSource SwitchWindows_32 {
            get {
                return GetImageSource("SwitchWindows_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchWindow_32 {
            get {
                return GetImageSource("SwitchWindow_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchWorkspaces_16 {
            get {
                return GetImageSource("SwitchWorkspaces_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SwitchWorkspaces_32 {
            get {
                return GetImageSource("SwitchWorkspaces_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource SystemOptions_16 {
            get {
                return GetImageSource("SystemOptions_16.png");
            }
        }
        
        /// <summary>
        /// SystemOptions_32 pairs with SystemOptions_16 above. The two differ only in the digits of
        /// the name and literal.
        /// </summary>
        public global::System.Windows.Media.ImageSource SystemOptions_32 {
            get {
                return GetImageSource("SystemOptions_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TabletingUnit_16 {
            get {
                return GetImageSource("TabletingUnit_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Tablet_16 {
            get {
                return GetImageSource("Tablet_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Table_16 {
            get {
                return GetImageSource("Table_16.png");
            }
        }
        
        /// <summary>
        /// TagRenameUtility_App ends in _App like the SLM entries, so it has no numeric suffix and
        /// its file name keeps that form.
        /// </summary>
        public global::System.Windows.Media.ImageSource TagRenameUtility_App {
            get {
                return GetImageSource("TagRenameUtility_App.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Tags_16 {
            get {
                return GetImageSource("Tags_16.png");
            }
        }
        
        /// <summary>
        /// Tag_16 and Tags_16 differ only by the trailing s and load different files.
        /// </summary>
        public global::System.Windows.Media.ImageSource Tag_16 {
            get {
                return GetImageSource("Tag_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TankBatch_16 {
            get {
                return GetImageSource("TankBatch_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TankFarm_16 {
            get {
                return GetImageSource("TankFarm_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Tank_16 {
            get {
                return GetImageSource("Tank_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Tasc_16 {
            get {
                return GetImageSource("Tasc_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Tasc_32 {
            get {
                return GetImageSource("Tasc_32.png");
            }
        }
        
        /// <summary>
        /// The all-capital name is copied letter for letter into the literal, "TDENIST_16.png". The
        /// getter does not change the case of anything it passes.
        /// </summary>
        public global::System.Windows.Media.ImageSource TDENIST_16 {
            get {
                return GetImageSource("TDENIST_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Teamsc_16 {
            get {
                return GetImageSource("Teamsc_16.png");
            }
        }
        
        /// <summary>
        /// Teamsc_16 and Teamsc_32 are distinct from Teams_16 and Teams_32. The extra "c" selects a
        /// different pair of files, so the two pairs are not interchangeable.
        /// </summary>
        public global::System.Windows.Media.ImageSource Teamsc_32 {
            get {
                return GetImageSource("Teamsc_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Teams_16 {
            get {
                return GetImageSource("Teams_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Teams_32 {
            get {
                return GetImageSource("Teams_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TearOff_16 {
            get {
                return GetImageSource("TearOff_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TechSupport_16 {
            get {
                return GetImageSource("TechSupport_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TechSupport_32 {
            get {
                return GetImageSource("TechSupport_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TemplateFolder_16 {
            get {
                return GetImageSource("TemplateFolder_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Textbox_16 {
            get {
                return GetImageSource("Textbox_16.png");
            }
        }
        
        /// <summary>
        /// Textbox_16 and Textbox_32 are one pair, and Text_24 below has its own base name. A
        /// Text_16 or Text_32 read would find no matching property here.
        /// </summary>
        public global::System.Windows.Media.ImageSource Textbox_32 {
            get {
                return GetImageSource("Textbox_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TextRecipe_16 {
            get {
                return GetImageSource("TextRecipe_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Text_24 {
            get {
                return GetImageSource("Text_24.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TickmarkGreen_16 {
            get {
                return GetImageSource("TickmarkGreen_16.png");
            }
        }
        
        /// <summary>
        /// TimedOut_11 and TimedOut_16 share a base name and differ only in suffix. The 11 variant
        /// is read only through this property.
        /// </summary>
        public global::System.Windows.Media.ImageSource TimedOut_11 {
            get {
                return GetImageSource("TimedOut_11.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TimedOut_16 {
            get {
                return GetImageSource("TimedOut_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Time_16 {
            get {
                return GetImageSource("Time_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Today_16 {
            get {
                return GetImageSource("Today_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TotalAmount_16 {
            get {
                return GetImageSource("TotalAmount_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceDownstream_16 {
            get {
                return GetImageSource("TraceDownstream_16.png");
            }
        }
        
        /// <summary>
        /// The Trace properties mix sizes: TraceMaterialFlow and TraceRemove have both _16 and _32,
        /// while TraceFindMaterial and TraceTimingLinks have only _32 and TraceDownstream only _16.
        /// </summary>
        public global::System.Windows.Media.ImageSource TraceFindMaterial_32 {
            get {
                return GetImageSource("TraceFindMaterial_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceMaterialFlow_16 {
            get {
                return GetImageSource("TraceMaterialFlow_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceMaterialFlow_32 {
            get {
                return GetImageSource("TraceMaterialFlow_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceRemove_16 {
            get {
                return GetImageSource("TraceRemove_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceRemove_32 {
            get {
                return GetImageSource("TraceRemove_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TraceTimingLinks_32 {
            get {
                return GetImageSource("TraceTimingLinks_32.png");
            }
        }
        
        /// <summary>
        /// The literal matches the property name letter for letter, so the file requested is
        /// "TraceUpdstream_16.png". The getter uses only the string, so the name and the literal
        /// are kept alike by hand.
        /// </summary>
        public global::System.Windows.Media.ImageSource TraceUpdstream_16 {
            get {
                return GetImageSource("TraceUpdstream_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TrackChanges_32 {
            get {
                return GetImageSource("TrackChanges_32.png");
            }
        }
        
        /// <summary>
        /// TrafficLightGo_32 and TrafficLightStop_32 are two fixed images. Showing one or the other
        /// for a state is the caller's choice.
        /// </summary>
        public global::System.Windows.Media.ImageSource TrafficLightGo_32 {
            get {
                return GetImageSource("TrafficLightGo_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TrafficLightStop_32 {
            get {
                return GetImageSource("TrafficLightStop_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Training_16 {
            get {
                return GetImageSource("Training_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Training_32 {
            get {
                return GetImageSource("Training_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferContinuously_16 {
            get {
                return GetImageSource("TransferContinuously_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferData_16 {
            get {
                return GetImageSource("TransferData_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferInfo_16 {
            get {
                return GetImageSource("TransferInfo_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferPanel_16 {
            get {
                return GetImageSource("TransferPanel_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferThruHeatExchanger_16 {
            get {
                return GetImageSource("TransferThruHeatExchanger_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TransferThruSterilizer_16 {
            get {
                return GetImageSource("TransferThruSterilizer_16.png");
            }
        }
        
        /// <summary>
        /// Transfer_16 follows the longer Transfer names in the listing. It passes its own literal
        /// and none of the TransferThru images depend on it.
        /// </summary>
        public global::System.Windows.Media.ImageSource Transfer_16 {
            get {
                return GetImageSource("Transfer_16.png");
            }
        }
        
        /// <summary>
        /// Transparent_16 and Transparent_32 are loaded like every other entry, from named files.
        /// The getter does not create an empty image itself.
        /// </summary>
        public global::System.Windows.Media.ImageSource Transparent_16 {
            get {
                return GetImageSource("Transparent_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Transparent_32 {
            get {
                return GetImageSource("Transparent_32.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TriBlender_16 {
            get {
                return GetImageSource("TriBlender_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource TriggerNew_16 {
            get {
                return GetImageSource("TriggerNew_16.png");
            }
        }
        
        public global::System.Windows.Media.ImageSource Trigger_16 {
            get {
                return GetImageSource("Trigger_16.png");
            }
        }
        
        /// <summary>
        /// TripleBond_32 and SingleBond_32 earlier are the only Bond names among these properties,
        /// and both are _32 only.
        /// </summary>
        public global::System.Windows.Media.ImageSource TripleBond_32 {
            get {
                return GetImageSource("TripleBond_32.png");
            }
        }
        
        /// <summary>
        /// TroubleshootingHelp_16 ends the listing. As with every getter above, its result depends
        /// only on GetImageSource and the literal it passes.
        /// </summary>
        public global::System.Windows.Media.ImageSource TroubleshootingHelp_16 {
            get {
                return GetImageSource("TroubleshootingHelp_16.png");
            }
        }
    }
}
