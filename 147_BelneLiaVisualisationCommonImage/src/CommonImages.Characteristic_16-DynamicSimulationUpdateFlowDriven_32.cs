/*
 * Exposes a fixed set of icon images as read-only ImageSource properties on CommonImages, so a
 * caller can get an icon through a named member instead of spelling out its resource string. Each
 * getter does no work of its own: it passes a literal file name ending in ".png" to GetImageSource
 * and returns that result unchanged. No field or other state is declared here, so every read of a
 * property makes a fresh GetImageSource call, and any loading, lookup or reuse is up to that
 * method. The properties do not depend on one another and may be read in any order.
 */
namespace BelneLia.Visualisation.CommonImages
{
	using System.Diagnostics.CodeAnalysis;
	using System.Resources;
	using System.Windows;
    using System.Windows.Media;

	public partial class CommonImages
	{
        /// <summary>
        /// Every property here has the same shape: the string handed to GetImageSource is the
        /// property's own name followed by ".png". For example, reading Characteristic_16 calls
        /// GetImageSource("Characteristic_16.png"). Only the literal decides which image is
        /// requested. Renaming the property alone leaves the lookup as it was, and editing the
        /// literal changes what is loaded even if the name stays the same, so keep the two matched
        /// when either one changes.
        /// </summary>
        public ImageSource Characteristic_16
        {
            // There is no setter, so the value can only be read and an assignment does not
            // compile. The getter does not check, wrap or convert the result, so whatever
            // GetImageSource returns or throws, null included, reaches the caller unchanged.
            get { return this.GetImageSource("Characteristic_16.png"); }
        }

        /// <summary>
        /// ChargeToAmount_16 and Charge_16 share a prefix but pass separate literals,
        /// "ChargeToAmount_16.png" and "Charge_16.png". Nothing here matches on a prefix or
        /// pattern, so each property requests exactly one string.
        /// </summary>
        public ImageSource ChargeToAmount_16
        {
            get { return this.GetImageSource("ChargeToAmount_16.png"); }
        }

        public ImageSource Charge_16
        {
            get { return this.GetImageSource("Charge_16.png"); }
        }

        /// <summary>
        /// The trailing number is part of the requested string, not a separate argument.
        /// ChartArea_32 therefore asks only for "ChartArea_32.png", and nothing in this getter
        /// substitutes a different number. The suffixes used across this class body are 11, 16, 24,
        /// 32 and 48.
        /// </summary>
        public ImageSource ChartArea_32
        {
            get { return this.GetImageSource("ChartArea_32.png"); }
        }

        public ImageSource ChartAverageRange_32
        {
            get { return this.GetImageSource("ChartAverageRange_32.png"); }
        }

        public ImageSource ChartAxisTitles_32
        {
            get { return this.GetImageSource("ChartAxisTitles_32.png"); }
        }

        public ImageSource ChartAxis_32
        {
            get { return this.GetImageSource("ChartAxis_32.png"); }
        }

        public ImageSource ChartColumn_32
        {
            get { return this.GetImageSource("ChartColumn_32.png"); }
        }

        public ImageSource ChartDataLabels_32
        {
            get { return this.GetImageSource("ChartDataLabels_32.png"); }
        }

        public ImageSource ChartDataTable_32
        {
            get { return this.GetImageSource("ChartDataTable_32.png"); }
        }

        public ImageSource ChartDoughnut_32
        {
            get { return this.GetImageSource("ChartDoughnut_32.png"); }
        }

        public ImageSource ChartErrorBars_32
        {
            get { return this.GetImageSource("ChartErrorBars_32.png"); }
        }

        public ImageSource ChartFloor_32
        {
            get { return this.GetImageSource("ChartFloor_32.png"); }
        }

        public ImageSource ChartGridLines_32
        {
            get { return this.GetImageSource("ChartGridLines_32.png"); }
        }

        public ImageSource ChartLegend_32
        {
            get { return this.GetImageSource("ChartLegend_32.png"); }
        }

        /// <summary>
        /// ChartLines_32 and the next property, ChartLine_32, differ by a single letter and request
        /// "ChartLines_32.png" and "ChartLine_32.png". Mixing the two literals up would still
        /// compile and would only show up as the wrong image at run time.
        /// </summary>
        public ImageSource ChartLines_32
        {
            get { return this.GetImageSource("ChartLines_32.png"); }
        }

        public ImageSource ChartLine_32
        {
            get { return this.GetImageSource("ChartLine_32.png"); }
        }

        public ImageSource ChartPie_32
        {
            get { return this.GetImageSource("ChartPie_32.png"); }
        }

        public ImageSource ChartPlotArea_32
        {
            get { return this.GetImageSource("ChartPlotArea_32.png"); }
        }

        public ImageSource ChartSaveAs_32
        {
            get { return this.GetImageSource("ChartSaveAs_32.png"); }
        }

        public ImageSource ChartScatter_32
        {
            get { return this.GetImageSource("ChartScatter_32.png"); }
        }

        public ImageSource ChartSetFolder_16
        {
            get { return this.GetImageSource("ChartSetFolder_16.png"); }
        }

        public ImageSource ChartShowGliderLine_16
        {
            get { return this.GetImageSource("ChartShowGliderLine_16.png"); }
        }

        public ImageSource ChartShowGlider_16
        {
            get { return this.GetImageSource("ChartShowGlider_16.png"); }
        }

        /// <summary>
        /// In ChartStyle1_48 through ChartStyle3_48, the digit before the underscore is part of the
        /// name, so the three getters pass "ChartStyle1_48.png", "ChartStyle2_48.png" and
        /// "ChartStyle3_48.png". No index is computed; choosing a style image means choosing the
        /// property.
        /// </summary>
        public ImageSource ChartStyle1_48
        {
            get { return this.GetImageSource("ChartStyle1_48.png"); }
        }

        public ImageSource ChartStyle2_48
        {
            get { return this.GetImageSource("ChartStyle2_48.png"); }
        }

        public ImageSource ChartStyle3_48
        {
            get { return this.GetImageSource("ChartStyle3_48.png"); }
        }

        public ImageSource ChartTitle_32
        {
            get { return this.GetImageSource("ChartTitle_32.png"); }
        }

        public ImageSource ChartTrendLine_32
        {
            get { return this.GetImageSource("ChartTrendLine_32.png"); }
        }

        public ImageSource ChartUpDownBars_32
        {
            get { return this.GetImageSource("ChartUpDownBars_32.png"); }
        }

        public ImageSource ChartWall_32
        {
            get { return this.GetImageSource("ChartWall_32.png"); }
        }

        public ImageSource Chart_16
        {
            get { return this.GetImageSource("Chart_16.png"); }
        }

        /// <summary>
        /// This name keeps an underscore between its words, so the literal is "Chart_Bar_32.png"
        /// and not "ChartBar_32.png". The string is passed whole, so an inner underscore gets no
        /// special treatment here.
        /// </summary>
        public ImageSource Chart_Bar_32
        {
            get { return this.GetImageSource("Chart_Bar_32.png"); }
        }

        public ImageSource Chat_48
        {
            get { return this.GetImageSource("Chat_48.png"); }
        }

        /// <summary>
        /// CheckboxSelected_16 and CheckboxUnselected_16 form a pair. The getters take no argument
        /// and hold no state, so code that shows a checked or unchecked box must read the matching
        /// property itself.
        /// </summary>
        public ImageSource CheckboxSelected_16
        {
            get { return this.GetImageSource("CheckboxSelected_16.png"); }
        }

        public ImageSource CheckboxUnselected_16
        {
            get { return this.GetImageSource("CheckboxUnselected_16.png"); }
        }

        public ImageSource CheckResultsNew_16
        {
            get { return this.GetImageSource("CheckResultsNew_16.png"); }
        }

        public ImageSource CheckResults_16
        {
            get { return this.GetImageSource("CheckResults_16.png"); }
        }

        /// <summary>
        /// Check_16, Check_32 and Check_48 share one base name and pass three distinct strings,
        /// "Check_16.png", "Check_32.png" and "Check_48.png". Picking a different size means
        /// reading a different property, since no size parameter exists.
        /// </summary>
        public ImageSource Check_16
        {
            get { return this.GetImageSource("Check_16.png"); }
        }

        public ImageSource Check_32
        {
            get { return this.GetImageSource("Check_32.png"); }
        }

        public ImageSource Check_48
        {
            get { return this.GetImageSource("Check_48.png"); }
        }

        public ImageSource ChemicalDatabase_16
        {
            get { return this.GetImageSource("ChemicalDatabase_16.png"); }
        }

        public ImageSource ChevronDown_16
        {
            get { return this.GetImageSource("ChevronDown_16.png"); }
        }

        public ImageSource ChevronLeft_16
        {
            get { return this.GetImageSource("ChevronLeft_16.png"); }
        }

        public ImageSource ChevronRight_16
        {
            get { return this.GetImageSource("ChevronRight_16.png"); }
        }

        public ImageSource ChevronUp_16
        {
            get { return this.GetImageSource("ChevronUp_16.png"); }
        }

        public ImageSource Child_16
        {
            get { return this.GetImageSource("Child_16.png"); }
        }

        public ImageSource Classifier_16
        {
            get { return this.GetImageSource("Classifier_16.png"); }
        }

        public ImageSource Classify_16
        {
            get { return this.GetImageSource("Classify_16.png"); }
        }

        public ImageSource CleanInPlace_16
        {
            get { return this.GetImageSource("CleanInPlace_16.png"); }
        }

        public ImageSource Clean_16
        {
            get { return this.GetImageSource("Clean_16.png"); }
        }

        public ImageSource ClearComment_32
        {
            get { return this.GetImageSource("ClearComment_32.png"); }
        }

        public ImageSource ClearControlPanel_16
        {
            get { return this.GetImageSource("ClearControlPanel_16.png"); }
        }

        public ImageSource ClearSelections_16
        {
            get { return this.GetImageSource("ClearSelections_16.png"); }
        }

        public ImageSource Clear_16
        {
            get { return this.GetImageSource("Clear_16.png"); }
        }

        public ImageSource ClosedFolder_16
        {
            get { return this.GetImageSource("ClosedFolder_16.png"); }
        }

        public ImageSource Close_32
        {
            get { return this.GetImageSource("Close_32.png"); }
        }

        /// <summary>
        /// The upper-case letters in CO2_16 and CO2_32 are copied into the literals exactly, giving
        /// "CO2_16.png" and "CO2_32.png".
        /// </summary>
        public ImageSource CO2_16
        {
            get { return this.GetImageSource("CO2_16.png"); }
        }

        public ImageSource CO2_32
        {
            get { return this.GetImageSource("CO2_32.png"); }
        }

        public ImageSource Coat_16
        {
            get { return this.GetImageSource("Coat_16.png"); }
        }

        public ImageSource ColorKey_16
        {
            get { return this.GetImageSource("ColorKey_16.png"); }
        }

        public ImageSource ColorPicker_32
        {
            get { return this.GetImageSource("ColorPicker_32.png"); }
        }

        public ImageSource ColumnContinuousPacked_16
        {
            get { return this.GetImageSource("ColumnContinuousPacked_16.png"); }
        }

        public ImageSource ColumnContinuousTray_16
        {
            get { return this.GetImageSource("ColumnContinuousTray_16.png"); }
        }

        public ImageSource Column_16
        {
            get { return this.GetImageSource("Column_16.png"); }
        }

        public ImageSource CommandNew_16
        {
            get { return this.GetImageSource("CommandNew_16.png"); }
        }

        public ImageSource CommandPromptRun_32
        {
            get { return this.GetImageSource("CommandPromptRun_32.png"); }
        }

        public ImageSource CommandPrompt_32
        {
            get { return this.GetImageSource("CommandPrompt_32.png"); }
        }

        public ImageSource Command_16
        {
            get { return this.GetImageSource("Command_16.png"); }
        }

        public ImageSource Comment_16
        {
            get { return this.GetImageSource("Comment_16.png"); }
        }

        public ImageSource Comment_32
        {
            get { return this.GetImageSource("Comment_32.png"); }
        }

        /// <summary>
        /// CompareScenarioes_32 and CompareScenariosv2_32 are separate properties with different
        /// literals, "CompareScenarioes_32.png" and "CompareScenariosv2_32.png". Each requests only
        /// its own string, so reading one never returns the other's image through this code.
        /// </summary>
        public ImageSource CompareScenarioes_32
        {
            get { return this.GetImageSource("CompareScenarioes_32.png"); }
        }

        public ImageSource CompareScenariosv2_32
        {
            get { return this.GetImageSource("CompareScenariosv2_32.png"); }
        }

        /// <summary>
        /// The suffix 11 is taken as written, so this getter passes "CompletedSuccessfully_11.png".
        /// Nothing here maps it to a 16 or any other suffix.
        /// </summary>
        public ImageSource CompletedSuccessfully_11
        {
            get { return this.GetImageSource("CompletedSuccessfully_11.png"); }
        }

        public ImageSource Components_16
        {
            get { return this.GetImageSource("Components_16.png"); }
        }

        public ImageSource ComponentWizard_16
        {
            get { return this.GetImageSource("ComponentWizard_16.png"); }
        }

        public ImageSource Compressor_16
        {
            get { return this.GetImageSource("Compressor_16.png"); }
        }

        public ImageSource Computer_16
        {
            get { return this.GetImageSource("Computer_16.png"); }
        }

        public ImageSource Concentrate_16
        {
            get { return this.GetImageSource("Concentrate_16.png"); }
        }

        public ImageSource Condenser_16
        {
            get { return this.GetImageSource("Condenser_16.png"); }
        }

        /// <summary>
        /// Connection_24 and Constraints_24 use the suffix 24, and their literals end in "_24.png".
        /// The same holds for DataManagement_24 and DOF_24 further down.
        /// </summary>
        public ImageSource Connection_24
        {
            get { return this.GetImageSource("Connection_24.png"); }
        }

        public ImageSource Constraints_24
        {
            get { return this.GetImageSource("Constraints_24.png"); }
        }

        public ImageSource ControlNode_16
        {
            get { return this.GetImageSource("ControlNode_16.png"); }
        }

        public ImageSource ControlOptions_32
        {
            get { return this.GetImageSource("ControlOptions_32.png"); }
        }

        public ImageSource ControlPanel_16
        {
            get { return this.GetImageSource("ControlPanel_16.png"); }
        }

        public ImageSource ControlPanel_32
        {
            get { return this.GetImageSource("ControlPanel_32.png"); }
        }

        public ImageSource ControlRecipebyEquipment_16
        {
            get { return this.GetImageSource("ControlRecipebyEquipment_16.png"); }
        }

        public ImageSource ControlRecipe_16
        {
            get { return this.GetImageSource("ControlRecipe_16.png"); }
        }

        public ImageSource Convergence_16
        {
            get { return this.GetImageSource("Convergence_16.png"); }
        }

        public ImageSource ConvertToTextRecipe_16
        {
            get { return this.GetImageSource("ConvertToTextRecipe_16.png"); }
        }

        public ImageSource CoolingTower_16
        {
            get { return this.GetImageSource("CoolingTower_16.png"); }
        }

        public ImageSource Cool_16
        {
            get { return this.GetImageSource("Cool_16.png"); }
        }

        public ImageSource Copy_16
        {
            get { return this.GetImageSource("Copy_16.png"); }
        }

        public ImageSource Copy_32
        {
            get { return this.GetImageSource("Copy_32.png"); }
        }

        public ImageSource CostFactors_32
        {
            get { return this.GetImageSource("CostFactors_32.png"); }
        }

        public ImageSource CostingDatabase_16
        {
            get { return this.GetImageSource("CostingDatabase_16.png"); }
        }

        public ImageSource Costing_16
        {
            get { return this.GetImageSource("Costing_16.png"); }
        }

        public ImageSource CostOptions_16
        {
            get { return this.GetImageSource("CostOptions_16.png"); }
        }

        public ImageSource CreateSimulation_16
        {
            get { return this.GetImageSource("CreateSimulation_16.png"); }
        }

        /// <summary>
        /// The mixed casing in CREdit_16 and CROpenFolder_16 is passed exactly, as "CREdit_16.png"
        /// and "CROpenFolder_16.png". Changing the case of the name alone would not change the
        /// string sent to GetImageSource.
        /// </summary>
        public ImageSource CREdit_16
        {
            get { return this.GetImageSource("CREdit_16.png"); }
        }

        public ImageSource CROpenFolder_16
        {
            get { return this.GetImageSource("CROpenFolder_16.png"); }
        }

        public ImageSource CrossReference_16
        {
            get { return this.GetImageSource("CrossReference_16.png"); }
        }

        public ImageSource CrossReference_32
        {
            get { return this.GetImageSource("CrossReference_32.png"); }
        }

        public ImageSource CrystallizeContinuous_16
        {
            get { return this.GetImageSource("CrystallizeContinuous_16.png"); }
        }

        public ImageSource Crystallize_16
        {
            get { return this.GetImageSource("Crystallize_16.png"); }
        }

        public ImageSource CurrentFlowSection_16
        {
            get { return this.GetImageSource("CurrentFlowSection_16.png"); }
        }

        public ImageSource CustomEquipment_16
        {
            get { return this.GetImageSource("CustomEquipment_16.png"); }
        }

        public ImageSource CustomerSupport_32
        {
            get { return this.GetImageSource("CustomerSupport_32.png"); }
        }

        public ImageSource CustomPlot_32
        {
            get { return this.GetImageSource("CustomPlot_32.png"); }
        }

        public ImageSource CustomUnits_16
        {
            get { return this.GetImageSource("CustomUnits_16.png"); }
        }

        /// <summary>
        /// Custom_16 and Custom_24 share a base name, and CustomEquipment_16, CustomPlot_32 and
        /// CustomUnits_16 share its prefix. Each still asks for exactly its own literal, for
        /// example Custom_24 asks for "Custom_24.png".
        /// </summary>
        public ImageSource Custom_16
        {
            get { return this.GetImageSource("Custom_16.png"); }
        }

        public ImageSource Custom_24
        {
            get { return this.GetImageSource("Custom_24.png"); }
        }

        public ImageSource Cut_16
        {
            get { return this.GetImageSource("Cut_16.png"); }
        }

        /// <summary>
        /// The cycloalkane properties from Cyclobutane_32 to Cyclopropane_32 each pass their own
        /// name plus ".png". Cyclone_16 sits among them but is a separate key, "Cyclone_16.png",
        /// with the suffix 16.
        /// </summary>
        public ImageSource Cyclobutane_32
        {
            get { return this.GetImageSource("Cyclobutane_32.png"); }
        }

        public ImageSource Cycloheptane_32
        {
            get { return this.GetImageSource("Cycloheptane_32.png"); }
        }

        public ImageSource Cyclohexane_32
        {
            get { return this.GetImageSource("Cyclohexane_32.png"); }
        }

        public ImageSource Cyclone_16
        {
            get { return this.GetImageSource("Cyclone_16.png"); }
        }

        public ImageSource Cyclooctane_32
        {
            get { return this.GetImageSource("Cyclooctane_32.png"); }
        }

        public ImageSource Cyclopentane_32
        {
            get { return this.GetImageSource("Cyclopentane_32.png"); }
        }

        public ImageSource Cyclopropane_32
        {
            get { return this.GetImageSource("Cyclopropane_32.png"); }
        }

        /// <summary>
        /// D86_16 and D86_32 begin with a letter followed by digits. The literals "D86_16.png" and
        /// "D86_32.png" keep that text as written.
        /// </summary>
        public ImageSource D86_16
        {
            get { return this.GetImageSource("D86_16.png"); }
        }

        public ImageSource D86_32
        {
            get { return this.GetImageSource("D86_32.png"); }
        }

        public ImageSource Database_16
        {
            get { return this.GetImageSource("Database_16.png"); }
        }

        public ImageSource DataBrowser_32
        {
            get { return this.GetImageSource("DataBrowser_32.png"); }
        }

        public ImageSource DataFitting_16
        {
            get { return this.GetImageSource("DataFitting_16.png"); }
        }

        public ImageSource DataImport_32
        {
            get { return this.GetImageSource("DataImport_32.png"); }
        }

        public ImageSource DataManagement_24
        {
            get { return this.GetImageSource("DataManagement_24.png"); }
        }

        public ImageSource DataSheet_32
        {
            get { return this.GetImageSource("DataSheet_32.png"); }
        }

        /// <summary>
        /// DataSources_16 and DataSource_16 differ only by the plural "s", which gives two keys,
        /// "DataSources_16.png" and "DataSource_16.png".
        /// </summary>
        public ImageSource DataSources_16
        {
            get { return this.GetImageSource("DataSources_16.png"); }
        }

        public ImageSource DataSource_16
        {
            get { return this.GetImageSource("DataSource_16.png"); }
        }

        public ImageSource DateAndTime_16
        {
            get { return this.GetImageSource("DateAndTime_16.png"); }
        }

        public ImageSource Date_16
        {
            get { return this.GetImageSource("Date_16.png"); }
        }

        public ImageSource Date_32
        {
            get { return this.GetImageSource("Date_32.png"); }
        }

        public ImageSource DeactivatedForm_16
        {
            get { return this.GetImageSource("DeactivatedForm_16.png"); }
        }

        public ImageSource DecantContinuously_16
        {
            get { return this.GetImageSource("DecantContinuously_16.png"); }
        }

        public ImageSource Decant_16
        {
            get { return this.GetImageSource("Decant_16.png"); }
        }

        public ImageSource DecreaseHorizontalSpacing_16
        {
            get { return this.GetImageSource("DecreaseHorizontalSpacing_16.png"); }
        }

        public ImageSource DecreaseIndent_16
        {
            get { return this.GetImageSource("DecreaseIndent_16.png"); }
        }

        public ImageSource DecreaseVerticalSpacing_16
        {
            get { return this.GetImageSource("DecreaseVerticalSpacing_16.png"); }
        }

        public ImageSource DecreaseWidth_16
        {
            get { return this.GetImageSource("DecreaseWidth_16.png"); }
        }

        public ImageSource DefaultResource_16
        {
            get { return this.GetImageSource("DefaultResource_16.png"); }
        }

        /// <summary>
        /// The Delete group (DeleteImage_16, DeletePlan_16, DeleteRouteSelection_16,
        /// DeleteSavedView_16, Delete_16 and Delete_32) passes six distinct literals. Delete_16 and
        /// Delete_32 differ only in their suffix.
        /// </summary>
        public ImageSource DeleteImage_16
        {
            get { return this.GetImageSource("DeleteImage_16.png"); }
        }

        public ImageSource DeletePlan_16
        {
            get { return this.GetImageSource("DeletePlan_16.png"); }
        }

        public ImageSource DeleteRouteSelection_16
        {
            get { return this.GetImageSource("DeleteRouteSelection_16.png"); }
        }

        public ImageSource DeleteSavedView_16
        {
            get { return this.GetImageSource("DeleteSavedView_16.png"); }
        }

        public ImageSource Delete_16
        {
            get { return this.GetImageSource("Delete_16.png"); }
        }

        public ImageSource Delete_32
        {
            get { return this.GetImageSource("Delete_32.png"); }
        }

        public ImageSource DemandProjection_16
        {
            get { return this.GetImageSource("DemandProjection_16.png"); }
        }

        public ImageSource DemandSelection_16
        {
            get { return this.GetImageSource("DemandSelection_16.png"); }
        }

        /// <summary>
        /// The six DeveloperModelLibrary properties and the two DeveloperSettings properties after
        /// them follow the same name plus ".png" rule. For example,
        /// DeveloperModelLibraryEditIcons_16 requests "DeveloperModelLibraryEditIcons_16.png".
        /// </summary>
        public ImageSource DeveloperModelLibraryAddCase_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryAddCase_16.png"); }
        }

        public ImageSource DeveloperModelLibraryAddLibrary_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryAddLibrary_16.png"); }
        }

        public ImageSource DeveloperModelLibraryAddSelected_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryAddSelected_16.png"); }
        }

        public ImageSource DeveloperModelLibraryEditIcons_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryEditIcons_16.png"); }
        }

        public ImageSource DeveloperModelLibraryManageLibraries_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryManageLibraries_16.png"); }
        }

        public ImageSource DeveloperModelLibraryPalletCategory_16
        {
            get { return this.GetImageSource("DeveloperModelLibraryPalletCategory_16.png"); }
        }

        public ImageSource DeveloperSettingsOptions_16
        {
            get { return this.GetImageSource("DeveloperSettingsOptions_16.png"); }
        }

        public ImageSource DeveloperSettingsVariableExplorer_16
        {
            get { return this.GetImageSource("DeveloperSettingsVariableExplorer_16.png"); }
        }

        public ImageSource Diafilter_16
        {
            get { return this.GetImageSource("Diafilter_16.png"); }
        }

        public ImageSource DimensionSets_16
        {
            get { return this.GetImageSource("DimensionSets_16.png"); }
        }

        /// <summary>
        /// Together with CheckboxSelected_16 and CheckboxUnselected_16 above, the four Disabled
        /// checkbox and radio properties give separate keys for each combination of enabled state
        /// and selection. No shown member chooses among them from a flag.
        /// </summary>
        public ImageSource DisabledCheckboxSelected_16
        {
            get { return this.GetImageSource("DisabledCheckboxSelected_16.png"); }
        }

        public ImageSource DisabledCheckboxUnselected_16
        {
            get { return this.GetImageSource("DisabledCheckboxUnselected_16.png"); }
        }

        public ImageSource DisabledRadioSelected_16
        {
            get { return this.GetImageSource("DisabledRadioSelected_16.png"); }
        }

        public ImageSource DisabledRadioUnselected_16
        {
            get { return this.GetImageSource("DisabledRadioUnselected_16.png"); }
        }

        /// <summary>
        /// Disabled_16 and Disable_16 differ by one letter and request "Disabled_16.png" and
        /// "Disable_16.png".
        /// </summary>
        public ImageSource Disabled_16
        {
            get { return this.GetImageSource("Disabled_16.png"); }
        }

        public ImageSource Disable_16
        {
            get { return this.GetImageSource("Disable_16.png"); }
        }

        public ImageSource Discuss_32
        {
            get { return this.GetImageSource("Discuss_32.png"); }
        }

        public ImageSource DisplayAidsGrid_16
        {
            get { return this.GetImageSource("DisplayAidsGrid_16.png"); }
        }

        public ImageSource DisplayAidsRuler_16
        {
            get { return this.GetImageSource("DisplayAidsRuler_16.png"); }
        }

        public ImageSource DisplayAidsSnapToGrid_16
        {
            get { return this.GetImageSource("DisplayAidsSnapToGrid_16.png"); }
        }

        public ImageSource DisplayType_32
        {
            get { return this.GetImageSource("DisplayType_32.png"); }
        }

        public ImageSource Display_16
        {
            get { return this.GetImageSource("Display_16.png"); }
        }

        public ImageSource DistAnalysis_16
        {
            get { return this.GetImageSource("DistAnalysis_16.png"); }
        }

        public ImageSource DistillationSynthesis_16
        {
            get { return this.GetImageSource("DistillationSynthesis_16.png"); }
        }

        public ImageSource DistillContinuously_16
        {
            get { return this.GetImageSource("DistillContinuously_16.png"); }
        }

        public ImageSource Distill_16
        {
            get { return this.GetImageSource("Distill_16.png"); }
        }

        public ImageSource DistributeObjectHorizontal_16
        {
            get { return this.GetImageSource("DistributeObjectHorizontal_16.png"); }
        }

        public ImageSource DistributeObjectVertically_16
        {
            get { return this.GetImageSource("DistributeObjectVertically_16.png"); }
        }

        public ImageSource DOF_24
        {
            get { return this.GetImageSource("DOF_24.png"); }
        }

        public ImageSource DoubleArrow_16
        {
            get { return this.GetImageSource("DoubleArrow_16.png"); }
        }

        public ImageSource DoubleBond_32
        {
            get { return this.GetImageSource("DoubleBond_32.png"); }
        }

        public ImageSource DownloadModelFile_16
        {
            get { return this.GetImageSource("DownloadModelFile_16.png"); }
        }

        public ImageSource Downstream_16
        {
            get { return this.GetImageSource("Downstream_16.png"); }
        }

        public ImageSource DrawArrow_16
        {
            get { return this.GetImageSource("DrawArrow_16.png"); }
        }

        public ImageSource DrawDoubleArrow_16
        {
            get { return this.GetImageSource("DrawDoubleArrow_16.png"); }
        }

        public ImageSource DrawEllipse_16
        {
            get { return this.GetImageSource("DrawEllipse_16.png"); }
        }

        public ImageSource DrawFillColor_16
        {
            get { return this.GetImageSource("DrawFillColor_16.png"); }
        }

        public ImageSource DrawInsertObject_16
        {
            get { return this.GetImageSource("DrawInsertObject_16.png"); }
        }

        public ImageSource DrawInsertTimestamp_16
        {
            get { return this.GetImageSource("DrawInsertTimestamp_16.png"); }
        }

        public ImageSource DrawInsert_16
        {
            get { return this.GetImageSource("DrawInsert_16.png"); }
        }

        public ImageSource DrawLine_16
        {
            get { return this.GetImageSource("DrawLine_16.png"); }
        }

        public ImageSource DrawPolygon_16
        {
            get { return this.GetImageSource("DrawPolygon_16.png"); }
        }

        public ImageSource DrawPolyline_16
        {
            get { return this.GetImageSource("DrawPolyline_16.png"); }
        }

        public ImageSource DrawRectangle_16
        {
            get { return this.GetImageSource("DrawRectangle_16.png"); }
        }

        public ImageSource DrawSemiEllipse_16
        {
            get { return this.GetImageSource("DrawSemiEllipse_16.png"); }
        }

        public ImageSource DrawStructureGrey_16
        {
            get { return this.GetImageSource("DrawStructureGrey_16.png"); }
        }

        public ImageSource DrawText_16
        {
            get { return this.GetImageSource("DrawText_16.png"); }
        }

        /// <summary>
        /// DrawWidth1_16 through DrawWidth8_16, plus DrawWidthNone_16, make nine properties with no
        /// indexed accessor among them. A caller that turns a numeric width into an icon must map
        /// it to a property itself. For example, width 3 goes to DrawWidth3_16, which calls
        /// GetImageSource("DrawWidth3_16.png").
        /// </summary>
        public ImageSource DrawWidth1_16
        {
            get { return this.GetImageSource("DrawWidth1_16.png"); }
        }

        public ImageSource DrawWidth2_16
        {
            get { return this.GetImageSource("DrawWidth2_16.png"); }
        }

        public ImageSource DrawWidth3_16
        {
            get { return this.GetImageSource("DrawWidth3_16.png"); }
        }

        public ImageSource DrawWidth4_16
        {
            get { return this.GetImageSource("DrawWidth4_16.png"); }
        }

        public ImageSource DrawWidth5_16
        {
            get { return this.GetImageSource("DrawWidth5_16.png"); }
        }

        public ImageSource DrawWidth6_16
        {
            get { return this.GetImageSource("DrawWidth6_16.png"); }
        }

        public ImageSource DrawWidth7_16
        {
            get { return this.GetImageSource("DrawWidth7_16.png"); }
        }

        public ImageSource DrawWidth8_16
        {
            get { return this.GetImageSource("DrawWidth8_16.png"); }
        }

        /// <summary>
        /// DrawWidthNone_16 has its own literal, "DrawWidthNone_16.png". It is not derived from a
        /// width of zero, because no arithmetic builds any of these strings.
        /// </summary>
        public ImageSource DrawWidthNone_16
        {
            get { return this.GetImageSource("DrawWidthNone_16.png"); }
        }

        public ImageSource DryContinuously_16
        {
            get { return this.GetImageSource("DryContinuously_16.png"); }
        }

        /// <summary>
        /// The Dryer properties from DryerAgitatedPan_16 to DryerTray_16 each pass their own name
        /// plus ".png". Dryer_16 and Dry_16, further down, are two separate keys, "Dryer_16.png"
        /// and "Dry_16.png".
        /// </summary>
        public ImageSource DryerAgitatedPan_16
        {
            get { return this.GetImageSource("DryerAgitatedPan_16.png"); }
        }

        public ImageSource DryerBlender_16
        {
            get { return this.GetImageSource("DryerBlender_16.png"); }
        }

        public ImageSource DryerConical_16
        {
            get { return this.GetImageSource("DryerConical_16.png"); }
        }

        public ImageSource DryerFluidBedContinuous_16
        {
            get { return this.GetImageSource("DryerFluidBedContinuous_16.png"); }
        }

        public ImageSource DryerFreeze_16
        {
            get { return this.GetImageSource("DryerFreeze_16.png"); }
        }

        public ImageSource DryerHorizontalPaddle_16
        {
            get { return this.GetImageSource("DryerHorizontalPaddle_16.png"); }
        }

        public ImageSource DryerRotary_16
        {
            get { return this.GetImageSource("DryerRotary_16.png"); }
        }

        public ImageSource DryerSprayer_16
        {
            get { return this.GetImageSource("DryerSprayer_16.png"); }
        }

        public ImageSource DryerTray_16
        {
            get { return this.GetImageSource("DryerTray_16.png"); }
        }

        public ImageSource Dryer_16
        {
            get { return this.GetImageSource("Dryer_16.png"); }
        }

        public ImageSource Dry_16
        {
            get { return this.GetImageSource("Dry_16.png"); }
        }

        public ImageSource Duration_16
        {
            get { return this.GetImageSource("Duration_16.png"); }
        }

        /// <summary>
        /// DynamicSimulationFlowDriven_32, DynamicSimulationPressureChecker_32,
        /// DynamicSimulationPressureDriven_32 and DynamicSimulationUpdateFlowDriven_32 share a
        /// prefix and the suffix 32, and each requests only its own literal.
        /// </summary>
        public ImageSource DynamicSimulationFlowDriven_32
        {
            get { return this.GetImageSource("DynamicSimulationFlowDriven_32.png"); }
        }

        public ImageSource DynamicSimulationPressureChecker_32
        {
            get { return this.GetImageSource("DynamicSimulationPressureChecker_32.png"); }
        }

        public ImageSource DynamicSimulationPressureDriven_32
        {
            get { return this.GetImageSource("DynamicSimulationPressureDriven_32.png"); }
        }

        /// <summary>
        /// Every property in this class body has only a getter that returns GetImageSource(name +
        /// ".png"), written out as a literal. A new icon fits this pattern when it gets another
        /// property of the same shape whose literal matches the resource name.
        /// </summary>
        public ImageSource DynamicSimulationUpdateFlowDriven_32
        {
            get { return this.GetImageSource("DynamicSimulationUpdateFlowDriven_32.png"); }
        }
    }
}
