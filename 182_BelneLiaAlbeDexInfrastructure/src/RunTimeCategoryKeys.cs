/*
 * Holds the category keys for runtime items; the values equal the same-named constants in
 * FormsCategoryKeys, with RuntimeStatus added.
 */
using System.Windows;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class RunTimeCategoryKeys
    {
        // The capitalization for Project
        public const string Capitalization = @"Capitalization";
        public const string Button = @"Button";
        public const string LabelAndTextBox = @"LabelAndTextBox";
        public const string Lists = @"Lists";
        public const string DropdownList = @"DropdownList";
        public const string TreeView = @"TreeView";
        public const string Others = @"Others";
        public const string DataGrid = @"DataGrid";
        public const string Gantt = @"Gantt";
        public const string Plot = @"Plot";
        public const string Map = @"Map";
        public const string WindowsCommonControls = @"WindowsCommonControls";
        public const string AspenCommonControls = @"AspenCommonControls";
        /// <summary>
        /// Differs from ConfigurationCategoryKeys.RunTime, whose value is Status, so the two never
        /// compare equal.
        /// </summary>
        public const string RuntimeStatus = @"RuntimeStatus";
    }
}
