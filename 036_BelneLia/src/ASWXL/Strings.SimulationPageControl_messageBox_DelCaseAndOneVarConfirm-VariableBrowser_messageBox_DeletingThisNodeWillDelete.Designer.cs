namespace BelneLia.ASWXL {
    using System;
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to fgggg.
        /// </summary>
        public static string SimulationPageControl_messageBox_DelCaseAndOneVarConfirm {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBox_DelCaseAndOneVarConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to changeImbedLink.
        /// </summary>
        public static string SimulationPageControl_messageBox_DisconnectToChangeEmbedLink {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBox_DisconnectToChangeEmbedLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify host and port.
        /// </summary>
        public static string SimulationPageControl_messageBox_SpecifyHostAndPort {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBox_SpecifyHostAndPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case must be deactivated first.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_CaseMustBeDeactivatedFirst {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_CaseMustBeDeactivatedFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Case?.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_DelCaseAndVarsTitle {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_DelCaseAndVarsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to Connect.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_Fail {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incomplete Information.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_IncompleteInformation {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_IncompleteInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove embedded Case.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_RemoveEmbeddedCase {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_RemoveEmbeddedCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Simulation.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_Replace {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a Case to link to.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_SelectCaseFileToLinkTo {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_SelectCaseFileToLinkTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string SimulationPageControl_messageBoxTitle_Success {
            get {
                return ResourceManager.GetString("SimulationPageControl_messageBoxTitle_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All files (*.*)|*.*.
        /// </summary>
        public static string SimulationPageControl_misc_AllFiles {
            get {
                return ResourceManager.GetString("SimulationPageControl_misc_AllFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Case file.
        /// </summary>
        public static string SimulationPageControl_misc_SelectCaseFile {
            get {
                return ResourceManager.GetString("SimulationPageControl_misc_SelectCaseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redefining the borders for the selected region will clear the old border characteristics.  Are you sure you want to continue?.
        /// </summary>
        public static string Style_messageBox_RedefineBorders {
            get {
                return ResourceManager.GetString("Style_messageBox_RedefineBorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error when adding {0} {1} custom format to Excel workbook {2}.
        /// </summary>
        public static string StylePersist_log_ErrorAddingCustomFormat {
            get {
                return ResourceManager.GetString("StylePersist_log_ErrorAddingCustomFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Name___Category.
        /// </summary>
        public static string SubstitutionVariable_Name___Category {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Name___Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Name___Description.
        /// </summary>
        public static string SubstitutionVariable_Name___Description {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Name___Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string SubstitutionVariable_Name___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Name___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name (with %).
        /// </summary>
        public static string SubstitutionVariable_NameWithPercents___DisplayName {
            get {
                return ResourceManager.GetString("SubstitutionVariable_NameWithPercents___DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NameWithPercents.
        /// </summary>
        public static string SubstitutionVariable_NameWithPercents___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_NameWithPercents___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Node___Category.
        /// </summary>
        public static string SubstitutionVariable_Node___Category {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Node___Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Node___Description.
        /// </summary>
        public static string SubstitutionVariable_Node___Description {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Node___Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node.
        /// </summary>
        public static string SubstitutionVariable_Node___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Node___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Prefix___Category.
        /// </summary>
        public static string SubstitutionVariable_Prefix___Category {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prefix___Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Prefix___Description.
        /// </summary>
        public static string SubstitutionVariable_Prefix___Description {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prefix___Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix.
        /// </summary>
        public static string SubstitutionVariable_Prefix___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prefix___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Prompt___Category.
        /// </summary>
        public static string SubstitutionVariable_Prompt___Category {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prompt___Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubstitutionVariable_Prompt___Description.
        /// </summary>
        public static string SubstitutionVariable_Prompt___Description {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prompt___Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt.
        /// </summary>
        public static string SubstitutionVariable_Prompt___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_Prompt___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt (with $).
        /// </summary>
        public static string SubstitutionVariable_PromptWithSymbols___DisplayName {
            get {
                return ResourceManager.GetString("SubstitutionVariable_PromptWithSymbols___DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PromptWithSymbols.
        /// </summary>
        public static string SubstitutionVariable_PromptWithSymbols___Name {
            get {
                return ResourceManager.GetString("SubstitutionVariable_PromptWithSymbols___Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute name was not specified.
        /// </summary>
        public static string TableImportWizard_error_AttributeNameWasNotSpecified {
            get {
                return ResourceManager.GetString("TableImportWizard_error_AttributeNameWasNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute name and value were not specified.
        /// </summary>
        public static string TableImportWizard_error_AttributeValueWasNotSpecified {
            get {
                return ResourceManager.GetString("TableImportWizard_error_AttributeValueWasNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more columns have not been mapped to a table attribute, or have been mistakenly mapped to nothing.  Please select columns to ignore.
        /// </summary>
        public static string TableImportWizard_error_OneOrMoreColumnsHaveNotBeenMappedToATagAttribute {
            get {
                return ResourceManager.GetString("TableImportWizard_error_OneOrMoreColumnsHaveNotBeenMappedToATagAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select columns with unknown attribute and MAP or IGNORE them..
        /// </summary>
        public static string TableImportWizard_error_SelectColumnsWithUnknownAttributesAndMaporIgnoreThem {
            get {
                return ResourceManager.GetString("TableImportWizard_error_SelectColumnsWithUnknownAttributesAndMaporIgnoreThem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table address must be a single continuous range.
        /// </summary>
        public static string TableImportWizard_error_TableAddressMustBeASingleContinuousRange {
            get {
                return ResourceManager.GetString("TableImportWizard_error_TableAddressMustBeASingleContinuousRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table address must be specified.
        /// </summary>
        public static string TableImportWizard_error_TableAddressMustBeSpecified {
            get {
                return ResourceManager.GetString("TableImportWizard_error_TableAddressMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table wizard could not import all the data specified in the input file.  
        ///Table range (rows x columns) in the input file: {0} x {1}.  
        ///Specified table range (rows x columns) in Excel: {2} x {3}.
        /// </summary>
        public static string TableImportWizard_messageBox_EnterRangeImportedFrom {
            get {
                return ResourceManager.GetString("TableImportWizard_messageBox_EnterRangeImportedFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one row must be defined in a table range..
        /// </summary>
        public static string TableModifyWizard_error_AtLeast1RowMustBeRefrenced {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_AtLeast1RowMustBeRefrenced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot delete or insert rows.  One or more tables will wind up below .
        /// </summary>
        public static string TableModifyWizard_error_OneOrMoreTablesBelowInserRangeCantBeShifted {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_OneOrMoreTablesBelowInserRangeCantBeShifted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table range is not empty..
        /// </summary>
        public static string TableModifyWizard_error_SuggestedTableRangeIsNotEmpty {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_SuggestedTableRangeIsNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table address is one protected worksheet.
        /// </summary>
        public static string TableModifyWizard_error_TableAddressIsOneProtectedWorkSheet {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_TableAddressIsOneProtectedWorkSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table address must be a single continuous range..
        /// </summary>
        public static string TableModifyWizard_error_TableAddressMustBeASingleContigousRange {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_TableAddressMustBeASingleContigousRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Address must be specified..
        /// </summary>
        public static string TableModifyWizard_error_TableAddressMustBeSpecified {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_TableAddressMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table range intersects an existing table..
        /// </summary>
        public static string TableModifyWizard_error_TableRangeCantIntersetExistingTable {
            get {
                return ResourceManager.GetString("TableModifyWizard_error_TableRangeCantIntersetExistingTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to column.
        /// </summary>
        public static string TableRangeHelper_exception_column {
            get {
                return ResourceManager.GetString("TableRangeHelper_exception_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to row.
        /// </summary>
        public static string TableRangeHelper_exception_row {
            get {
                return ResourceManager.GetString("TableRangeHelper_exception_row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected range should be {0}(rows) x {1}(columns) while you selected {2}(rows) x {3}(columns).
        /// </summary>
        public static string TableRangeHelper_exception_source {
            get {
                return ResourceManager.GetString("TableRangeHelper_exception_source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified table is out of the specified range..
        /// </summary>
        public static string TableRestoreWizard_misc_OverrideError1 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_OverrideError1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified table overrides another already existing table..
        /// </summary>
        public static string TableRestoreWizard_misc_OverrideError2 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_OverrideError2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring the input file would require more rows than the specified input range..
        /// </summary>
        public static string TableRestoreWizard_misc_RangeError1 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_RangeError1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring the input file would require more columns than the specified input range..
        /// </summary>
        public static string TableRestoreWizard_misc_RangeError2 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_RangeError2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring the input file is not possible because the specified range does not coincide with the required range..
        /// </summary>
        public static string TableRestoreWizard_misc_RangeError3 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_RangeError3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table restore failed.
        /// </summary>
        public static string TableRestoreWizard_misc_RangeError4 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_RangeError4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring the input file is not possible because the selected range does not coincide with the restored range..
        /// </summary>
        public static string TableRestoreWizard_misc_RangeError5 {
            get {
                return ResourceManager.GetString("TableRestoreWizard_misc_RangeError5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error exporting template.
        /// </summary>
        public static string TableTemplateBuilder_messageBox_ErrorExportingTemplate {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_messageBox_ErrorExportingTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot import from this file.  The file is a different table template type (Operations, Decision, or Model).
        /// </summary>
        public static string TableTemplateBuilder_messageBox_ErrorImportingTemplateWrongType {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_messageBox_ErrorImportingTemplateWrongType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem while importing table template style to the range selected.
        /// </summary>
        public static string TableTemplateBuilder_messageBox_RangeStyleMissing {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_messageBox_RangeStyleMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import ASW Table Template.
        /// </summary>
        public static string TableTemplateBuilder_messageBoxTitle_ImportASWTableTemplate {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_messageBoxTitle_ImportASWTableTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range Style Excluded.
        /// </summary>
        public static string TableTemplateBuilder_messageBoxTitle_RangeStyleExcluded {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_messageBoxTitle_RangeStyleExcluded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Files (*.*)|*.*.
        /// </summary>
        public static string TableTemplateBuilder_misc_AllFiles {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_misc_AllFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This file does not contain a valid ASW table template..
        /// </summary>
        public static string TableTemplateBuilder_misc_ASWTableTemplateDataNotValid {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_misc_ASWTableTemplateDataNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASW Table Template Files (*.asptbl)|*.asptbl.
        /// </summary>
        public static string TableTemplateBuilder_misc_ASWTableTemplateFiles {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_misc_ASWTableTemplateFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASW Template Files (*.asptmp)|*.asptmp.
        /// </summary>
        public static string TableTemplateBuilder_misc_ASWTemplateFiles {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_misc_ASWTemplateFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Active Sheet With Tables to XL Template File.
        /// </summary>
        public static string TableTemplateBuilder_misc_ExportTableTemplate {
            get {
                return ResourceManager.GetString("TableTemplateBuilder_misc_ExportTableTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to determine the custom range style for the region (row {0}, column {1}, rows {2}, columns {3}).
        /// </summary>
        public static string TableTemplateMemento_log_ErrorRetrievingCustomRange {
            get {
                return ResourceManager.GetString("TableTemplateMemento_log_ErrorRetrievingCustomRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to determine the custom title style for the region (row {0}, column {1}, rows {2}, columns {3}).
        /// </summary>
        public static string TableTemplateMemento_log_ErrorRetrievingCustomTitleStyle {
            get {
                return ResourceManager.GetString("TableTemplateMemento_log_ErrorRetrievingCustomTitleStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to set excel range styles for sheet.
        /// </summary>
        public static string TableTemplateMemento_log_ErrorSettingExcelRangeStyle {
            get {
                return ResourceManager.GetString("TableTemplateMemento_log_ErrorSettingExcelRangeStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The style name you entered already exists..
        /// </summary>
        public static string TableTemplateWizard_messageBox_DuplicateName {
            get {
                return ResourceManager.GetString("TableTemplateWizard_messageBox_DuplicateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This template already exists..
        /// </summary>
        public static string TableTemplateWizard_messageBox_DuplicateTemplate {
            get {
                return ResourceManager.GetString("TableTemplateWizard_messageBox_DuplicateTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string TableTemplateWizard_messageBoxTitle_Warning {
            get {
                return ResourceManager.GetString("TableTemplateWizard_messageBoxTitle_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must not be empty..
        /// </summary>
        public static string TableTemplateWizard_misc_NameEmpty {
            get {
                return ResourceManager.GetString("TableTemplateWizard_misc_NameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string TableWizardBase_misc_New {
            get {
                return ResourceManager.GetString("TableWizardBase_misc_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no attributes defined..
        /// </summary>
        public static string TableWizardBase_misc_NoAttributes {
            get {
                return ResourceManager.GetString("TableWizardBase_misc_NoAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no non ignored attributes defined.
        /// </summary>
        public static string TableWizardBase_misc_NoNonIgnoredAttributes {
            get {
                return ResourceManager.GetString("TableWizardBase_misc_NoNonIgnoredAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableRowChange: Ignoring change of table row with header {0}, row {1} Change Column {2}, {3} because wrapper columns have changed - likely during collapse or expand of a double-linked table..
        /// </summary>
        public static string TableWrapper_log_IgnoreTableRowChangeOfColEvent{
            get {
                return ResourceManager.GetString("TableWrapper_log_IgnoreTableRowChangeOfColEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignoring DataTable RowChanged event {0} event for row {1} as DataTable is canceling updates (likely due to OnClientDataChanged)..
        /// </summary>
        public static string TableWrapper_log_IgnoringDataTableRowChangeEvent {
            get {
                return ResourceManager.GetString("TableWrapper_log_IgnoringDataTableRowChangeEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a columns deleted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectColumnsDeleted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectColumnsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a columns inserted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectColumnsInserted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectColumnsInserted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a range deleted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectRangeDeleted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectRangeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a range inserted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectRangeInserted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectRangeInserted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a rows deleted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectRowsDeleted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectRowsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to a rows inserted event.
        /// </summary>
        public static string TableWrapper_log_TableDisconnectRowsInserted {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableDisconnectRowsInserted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was not disconnected due to logic determining no overlap of change with table.
        /// </summary>
        public static string TableWrapper_log_TableNotDisconnected {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableNotDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table NOT removed, cached row vals reset to XL postChange vals.
        /// </summary>
        public static string TableWrapper_log_TableNotRemovedValsReset {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableNotRemovedValsReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Row: failed to store value {0} for attrib {1} at table row number {2} with Error {3}.
        /// </summary>
        public static string TableWrapper_log_TableRowFailedStoreVal {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableRowFailedStoreVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table Row - ignoring XL Change as it is a result a table resize due to host data change at table row {0}.
        /// </summary>
        public static string TableWrapper_log_TableRowIgnoreXlCalculate {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableRowIgnoreXlCalculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Row: Ignoring {0} event for table row number {1} because DataTable is processingEvent.
        /// </summary>
        public static string TableWrapper_log_TableRowIgnoreXlChange {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableRowIgnoreXlChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table remove was ignored because table was expanding or collapsing due to simulation.
        /// </summary>
        public static string TableWrapper_log_TablesWasRemoved {
            get {
                return ResourceManager.GetString("TableWrapper_log_TablesWasRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TableChange: Table was disconnected.
        /// </summary>
        public static string TableWrapper_log_TableWasDisconnected {
            get {
                return ResourceManager.GetString("TableWrapper_log_TableWasDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Row: unable to insert row {0} for attribute {1} because DataTable.FindRows failed.
        /// </summary>
        public static string TableWrapper_log_UnableToInsertAndWillAbort {
            get {
                return ResourceManager.GetString("TableWrapper_log_UnableToInsertAndWillAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Row: unable to restore value for attribute {0}  New value must be {1}.
        /// </summary>
        public static string TableWrapper_log_UnableToResetValue {
            get {
                return ResourceManager.GetString("TableWrapper_log_UnableToResetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This table cannot be modified because the attached embedded instance of LanroVex is active.
        ///Because unit conversions may be required, Aspen XL requires that the active link be reestablished to change table options..
        /// </summary>
        public static string TableWrapper_messageBox_ActivateSimToChangeUnits {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_ActivateSimToChangeUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: This table is linked to a simulation model.
        ///Saving it as an other file format will disconnect it from a simulation model.
        ///Do you wish to continue?.
        /// </summary>
        public static string TableWrapper_messageBox_DoYouWantDisconnectTable {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_DoYouWantDisconnectTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: This table is linked to a simulation model.
        ///Cutting or deleting this range will remove it from a simulation model.
        ///Do you wish to continue?.
        /// </summary>
        public static string TableWrapper_messageBox_DoYouWantRemoveTable {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_DoYouWantRemoveTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: The entire content a table is being cleared.
        ///A minimum number of rows and columns are required, Aspen XL allows you to delete rows and columns from the table.
        /// </summary>
        public static string TableWrapper_messageBox_EntireTableDeleted {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_EntireTableDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: A selected range of table contents are being cleared.
        ///A minimum number of rows and columns are required, Aspen XL allows you to delete rows and columns from the table.
        /// </summary>
        public static string TableWrapper_messageBox_SelectedRegionCleared {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_SelectedRegionCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more subattributes in this table row have data stored in an old unit type..
        /// </summary>
        public static string TableWrapper_messageBox_UnitConvert1 {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_UnitConvert1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot update table because the active {0} unit set in the model is {1}.
        ///The unit options in the {2} table must be {1} or a compatible unit type.
        ///Unable to convert from {3} to {4}..
        /// </summary>
        public static string TableWrapper_messageBox_UnitConvertFromOrganizer {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_UnitConvertFromOrganizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot update table because the active {0} unit set in the model is {1}.
        ///The unit options in the table must be {1} or a compatible unit type.
        ///Unable to convert from {2} to {3}..
        /// </summary>
        public static string TableWrapper_messageBox_UnitConvertFromTable {
            get {
                return ResourceManager.GetString("TableWrapper_messageBox_UnitConvertFromTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Units: {0} {1}.
        /// </summary>
        public static string TableWrapper_messageBoxTitle_InvalidUnits {
            get {
                return ResourceManager.GetString("TableWrapper_messageBoxTitle_InvalidUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Not Active.
        /// </summary>
        public static string TableWrapper_messageBoxTitle_SimNotActive {
            get {
                return ResourceManager.GetString("TableWrapper_messageBoxTitle_SimNotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnected.
        /// </summary>
        public static string TableWrapper_misc_Disconnected {
            get {
                return ResourceManager.GetString("TableWrapper_misc_Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Variable Tag Map.
        /// </summary>
        public static string Tag2ModelControl_misc_ExportVariables {
            get {
                return ResourceManager.GetString("Tag2ModelControl_misc_ExportVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Tag Variable Table.
        /// </summary>
        public static string Tag2ModelControl_misc_ImportVariables {
            get {
                return ResourceManager.GetString("Tag2ModelControl_misc_ImportVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Tag2ModelControl_varCaption_Description {
            get {
                return ResourceManager.GetString("Tag2ModelControl_varCaption_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name.
        /// </summary>
        public static string Tag2ModelControl_varCaption_DisplayName {
            get {
                return ResourceManager.GetString("Tag2ModelControl_varCaption_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Name.
        /// </summary>
        public static string Tag2ModelControl_varCaption_Name {
            get {
                return ResourceManager.GetString("Tag2ModelControl_varCaption_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Path.
        /// </summary>
        public static string Tag2ModelControl_varCaption_Path {
            get {
                return ResourceManager.GetString("Tag2ModelControl_varCaption_Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Name.
        /// </summary>
        public static string Tag2ModelControl_varCaption_Simulation {
            get {
                return ResourceManager.GetString("Tag2ModelControl_varCaption_Simulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Path is empty so writing the tag value aborted..
        /// </summary>
        public static string Tag2ModelController_misc_ModelVarIsEmptySoNoCopy {
            get {
                return ResourceManager.GetString("Tag2ModelController_misc_ModelVarIsEmptySoNoCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model variable path must be specified..
        /// </summary>
        public static string Tag2ModelController_misc_ModelVarMustBeSpecified {
            get {
                return ResourceManager.GetString("Tag2ModelController_misc_ModelVarMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag variable name is empty so no value is being copied..
        /// </summary>
        public static string Tag2ModelController_misc_TagIsEmptyValNotCopied {
            get {
                return ResourceManager.GetString("Tag2ModelController_misc_TagIsEmptyValNotCopied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag variable name must be specified..
        /// </summary>
        public static string Tag2ModelController_misc_TagVariableMustBeSpecified {
            get {
                return ResourceManager.GetString("Tag2ModelController_misc_TagVariableMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value for tag {0} not transferred to model variable {1} because the tag value is marked as Bad..
        /// </summary>
        public static string Tag2ModelController_misc_ValNotUsedBecauseTagQuality {
            get {
                return ResourceManager.GetString("Tag2ModelController_misc_ValNotUsedBecauseTagQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        public static string Tag2ModelController_varCaption_Bad {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_Bad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Good.
        /// </summary>
        public static string Tag2ModelController_varCaption_Good {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_Good", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LL Clamped.
        /// </summary>
        public static string Tag2ModelController_varCaption_LL_Clamped {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_LL_Clamped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LL Range Limit Exceeded.
        /// </summary>
        public static string Tag2ModelController_varCaption_LL_Exceeded {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_LL_Exceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Set.
        /// </summary>
        public static string Tag2ModelController_varCaption_Not_Set {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_Not_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UL Clamped.
        /// </summary>
        public static string Tag2ModelController_varCaption_UL_Clamped {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_UL_Clamped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UL Range Limit Exceeded.
        /// </summary>
        public static string Tag2ModelController_varCaption_UL_Exceeded {
            get {
                return ResourceManager.GetString("Tag2ModelController_varCaption_UL_Exceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to load all of the variables contained in this INI file?.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_DoYouWantAllVarsExported {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_DoYouWantAllVarsExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error loading file: {0}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_ErrorLoadingAtmvoFile {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_ErrorLoadingAtmvoFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred activating a sim referenced in the XL variable tag table.  Make sure all of the referenced sims exist in the workbook and the table are valid..
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_ErrorOccurredActivatingSim {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_ErrorOccurredActivatingSim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error saving variable file: {0}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_ErrorSavingVarsToDisk {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_ErrorSavingVarsToDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error occurred attempting to get the {0} attribute of the model variable {1}.
        ///  Simulation may not have been converged. Details {2}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_ErrorSettingAttribOfVar {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_ErrorSettingAttribOfVar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following variables were not loaded because they were not found in the associated simulations:
        ///{0}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_FollowingVarsNotLoadedNotFound {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_FollowingVarsNotLoadedNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot continue because there are no valid sims open in this workbook..
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_NoValidSimDataSetFound {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_NoValidSimDataSetFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to import variable = {0}. Value = {1}.  Value does not match any choice for variable..
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_NumVarsNotImported {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_NumVarsNotImported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following simulations could not be activated because they are not connected to Excel:
        ///{0}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_SimsThatNotConnectedTo {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_SimsThatNotConnectedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following variables were not imported because their simulation could not be activated or one of their choice properties was invalid:
        ///{0}.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBox_SomeVarsNotImportedBadSims {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBox_SomeVarsNotImportedBadSims", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Activating Simulation.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_ErrorActivatingSim {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_ErrorActivatingSim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Loading Some Variable Attributes.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_ErrorLoadingSomeVarAttrib {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_ErrorLoadingSomeVarAttrib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export All Variables.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_ExportAllVars {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_ExportAllVars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some Variable(s) Not Found.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_SomeVarNotFound {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_SomeVarNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some variables could not be imported.
        /// </summary>
        public static string Tag2ModelVariableControl_messageBoxTitle_SomeVarsCouldNotBeImported {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_messageBoxTitle_SomeVarsCouldNotBeImported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All files (*.*)|*.*.
        /// </summary>
        public static string Tag2ModelVariableControl_misc_AllFilesFileFilter {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_misc_AllFilesFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Variable List to File.
        /// </summary>
        public static string Tag2ModelVariableControl_misc_ExportTag2ModelVarToFile {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_misc_ExportTag2ModelVarToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import ASW Variables From File.
        /// </summary>
        public static string Tag2ModelVariableControl_misc_ImportTag2ModelVarsFromFile {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_misc_ImportTag2ModelVarsFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASW Variable Files (*.aspvar)|*.aspvar.
        /// </summary>
        public static string Tag2ModelVariableControl_misc_Tag2ModelVarSetFileFilter {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControl_misc_Tag2ModelVarSetFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Tag2ModelVariableControls_messageBoxTitle_Error {
            get {
                return ResourceManager.GetString("Tag2ModelVariableControls_messageBoxTitle_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag2Model Import: Unable to determine preferred placement of imported table headers.  No table added..
        /// </summary>
        public static string TagVariableControl_messageBox_InvalidTablePlacement {
            get {
                return ResourceManager.GetString("TagVariableControl_messageBox_InvalidTablePlacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        public static string TagVariableController_misc_TagQualityCaptionBad {
            get {
                return ResourceManager.GetString("TagVariableController_misc_TagQualityCaptionBad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Good.
        /// </summary>
        public static string TagVariableController_misc_TagQualityCaptionGood {
            get {
                return ResourceManager.GetString("TagVariableController_misc_TagQualityCaptionGood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled duplicated Tag row {0} where another Tag row refers to the same variable.
        /// </summary>
        public static string TagVarTableController_log_DupeTag2ModDisabled {
            get {
                return ResourceManager.GetString("TagVarTableController_log_DupeTag2ModDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag2Model Import: Failure importing row {0}.  Reason {1}.
        /// </summary>
        public static string TagVarTableController_log_ErrorImportingRow {
            get {
                return ResourceManager.GetString("TagVarTableController_log_ErrorImportingRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag2Model Import:  No simulations were selected will import all blank.
        /// </summary>
        public static string TagVarTableController_log_NoAttribSelectedWillAbort {
            get {
                return ResourceManager.GetString("TagVarTableController_log_NoAttribSelectedWillAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag2Model Import: Could not store value {0} for tag variable name {1} in {2} because of Excel Error {3}.
        /// </summary>
        public static string TagVarTableController_log_UnableToStoreValueInAttribute {
            get {
                return ResourceManager.GetString("TagVarTableController_log_UnableToStoreValueInAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure: GetSettingPath returned empty for key = {0} name = {1}.
        /// </summary>
        public static string Utils_log_FailureWhileGettingMappedPath {
            get {
                return ResourceManager.GetString("Utils_log_FailureWhileGettingMappedPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to clear all the items in the browser?.
        /// </summary>
        public static string VariableBrowser_messageBox_AreYouSureYouWantToClearTheQuery {
            get {
                return ResourceManager.GetString("VariableBrowser_messageBox_AreYouSureYouWantToClearTheQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this query name details?.
        /// </summary>
        public static string VariableBrowser_messageBox_AreYouSureYouWantToDeleteThisNode {
            get {
                return ResourceManager.GetString("VariableBrowser_messageBox_AreYouSureYouWantToDeleteThisNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting this item will also delete any nodes underneath.  Are you sure you wish to continue?.
        /// </summary>
        public static string VariableBrowser_messageBox_DeletingThisNodeWillDelete {
            get {
                return ResourceManager.GetString("VariableBrowser_messageBox_DeletingThisNodeWillDelete", resourceCulture);
            }
        }
    }
}
