/*
 * Lists the string keys for configuration categories, grouped under project, models, tags,
 * graphics, runtime and child items. Several constant names do not match their values, so matching
 * code must compare against the constant rather than a literal built from the name.
 */
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class ConfigurationCategoryKeys
    {
        // The capitalization for Project
        public const string Project_Overview                  = @"Project_Overview";
        public const string Project_Specfication              = @"Project_Specfication";
        /// <summary>
        /// The value is Project_UnitConversion, singular, unlike the constant's name.
        /// </summary>
        public const string Project_UnitsConversion           = @"Project_UnitConversion";

        // Models
        public const string Models                            = @"Models";
        public const string Models_Overview                   = @"Models_Overview";
        public const string Models_Specification              = @"Models_Specification";
        /// <summary>
        /// The value is Models_Options; the constant's name does not appear in it.
        /// </summary>
        public const string Models_EOOption                    = @"Models_Options";

        // Tags
        public const string Tags                              = @"Tags";
        /// <summary>
        /// The value separates words with underscores, Variable_Tag_Mapping, unlike most keys here.
        /// </summary>
        public const string VariableTagMapping                = @"Variable_Tag_Mapping";

        // Graphics
        public const string Schedule                          = @"Schedule";
        public const string Graphics                          = @"Graphics";
        public const string UserGUIChild                      = @"UserGUIChild";
        public const string UserGUIRTChild                    = @"UserGUIRTChild";

        // Runtime
        public const string RunTime                           = @"Status";

        // Child
        public const string TagsRawData                       = @"TagsRawData";
        /// <summary>
        /// Each AI-suffixed key pairs with the unsuffixed key above it, such as TagsRawData and
        /// TagsRawDataAI, and the two remain distinct strings that never compare equal.
        /// </summary>
        public const string TagsRawDataAI                     = @"TagsRawDataAI";
        public const string TagTrends                         = @"TagTrends";
        public const string TagManager                        = @"TagManager";
        public const string TagManagerAI                      = @"TagManagerAI";
        public const string CreateMeasurements                = @"CreateMeasurements";
        public const string ConditionedData                   = @"ConditionedData";
        public const string DataConditionRun                  = @"DataConditionRun";
        public const string ConditionedDataAI                 = @"ConditionedDataAI";
        public const string DataConditionRunAI                = @"DataConditionRunAI";

        /// <summary>
        /// ModelRunSequences and ViewModelRunSequence are separate keys; the second is singular and
        /// prefixed, so neither matches the other.
        /// </summary>
        public const string ModelRunSequences                 = @"ModelRunSequences";
        public const string ModelVariableSnapshots            = @"ModelVariableSnapshots";
        public const string ViewModelRunSequence              = @"ViewModelRunSequence";
        public const string VariableTagComparison             = @"VariableTagComparison";
        public const string RestoreSnapshotViriables          = @"RestoreSnapshotViriables";
        /// <summary>
        /// Differs from RestoreSnapshotViriables only by the FromRibbon suffix; both must be used
        /// exactly as written when matching.
        /// </summary>
        public const string RestoreSnapshotViriablesFromRibbon = @"RestoreSnapshotViriablesFromRibbon";
        public const string CompareResultSets                 = @"CompareResultSets";
        /// <summary>
        /// A regular literal rather than verbatim; with no escapes the value is identical either
        /// way.
        /// </summary>
        public const string MapTagsToMeasurements             = "MapTagsToMeasurements";
        public const string ResultsPlots                      = @"ResultsPlots";
        public const string ViewResultsPlot                   = @"ViewResultsPlot";
        public const string OnlineDeployment                  = @"OnlineDeployment";
        public const string CIMIOConfiguration                = @"CIMIOConfiguration";

        public const string DataConditionInputs               = @"DataConditionInputs";
        public const string DataConditionInputsAI             = @"DataConditionInputsAI";
        public const string DefineTagGridview                 = @"DefineTagGridview";
        public const string VariablesSelect                   = @"VariablesSelect";
        public const string VariablesSelectAI                 = @"VariablesSelectAI";
        /// <summary>
        /// Button through AspenCommonControls carry the same twelve strings as the same-named
        /// constants in FormsCategoryKeys, RunTimeCategoryKeys and StyleGuideCategoryKeys, so a key
        /// from any of these classes compares equal to its namesake in the others.
        /// </summary>
        public const string Button                            = @"Button";
        public const string LabelAndTextBox                   = @"LabelAndTextBox";
        public const string Lists                             = @"Lists";
        public const string DropdownList                      = @"DropdownList";
        public const string TreeView                          = @"TreeView";
        public const string Others                            = @"Others";
        public const string DataGrid                          = @"DataGrid";
        public const string Gantt                             = @"Gantt";
        public const string Plot                              = @"Plot";
        public const string Map                               = @"Map";
        public const string WindowsCommonControls             = @"WindowsCommonControls";
        public const string AspenCommonControls               = @"AspenCommonControls";
    }
}
