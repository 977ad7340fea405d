/*
 * Holds the category keys for forms controls; every constant has the same name and value as its
 * counterpart in StyleGuideCategoryKeys and RunTimeCategoryKeys, so keys from these classes
 * compare equal.
 */
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class FormsCategoryKeys
    {
        // The capitalization for Project
        public const string Capitalization                  = @"Capitalization";
        /// <summary>
        /// Button through AspenCommonControls also match the same-named constants in
        /// ConfigurationCategoryKeys, which has no Capitalization key.
        /// </summary>
        public const string Button                          = @"Button";
        public const string LabelAndTextBox                 = @"LabelAndTextBox";
        public const string Lists                           = @"Lists";
        public const string DropdownList                    = @"DropdownList";
        public const string TreeView                        = @"TreeView";
        public const string Others                          = @"Others";
        public const string DataGrid                        = @"DataGrid";
        public const string Gantt                           = @"Gantt";
        public const string Plot                            = @"Plot";
        public const string Map                             = @"Map";
        public const string WindowsCommonControls           = @"WindowsCommonControls";
        public const string AspenCommonControls             = @"AspenCommonControls";
    }
}
