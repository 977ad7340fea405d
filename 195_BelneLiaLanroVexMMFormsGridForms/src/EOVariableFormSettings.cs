/*
 * Saves and restores which columns an EO variable grid shows, and in what order, as one
 * comma-separated string of engine names in CaseFileSettings.Default. Save builds that string from
 * the visible columns sorted by display index. If the result differs, it stores it and publishes
 * EOVariableFormSettingsSavedEvent, which EOVariableFormViewModel handles by calling Apply on
 * every table it holds. Apply shows only the listed columns and reorders them. Both methods act
 * only on tables whose parent view model has no data type, or has AcmVariable or Variable.
 */
namespace BelneLia.LanroVex.MMForms.GridForms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.MMForms.GridForms.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;

    using BelneLia.Engineering.GridControls;
    using Microsoft.Practices.Unity;
    
    /// <summary>
    /// Class used to store and apply the settings of the <see cref="EOVariableForm"/>.
    /// </summary>
    public static class EOVariableFormSettings
    {
        /// <summary>
        /// Save the settings of the specified table.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <exception cref="System.ArgumentNullException"><c>table</c> is <see langword="null"/>.</exception>
        public static void Save(EOVariableFormDataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");

            // Tables with other data types neither write nor read the shared setting.
            if (!AllowSettings(table)) return;

            var settings = GenerateSettingsFrom(table);
            // The comparison ignores case, so a change only in letter case is neither stored nor
            // published.
            if (!String.Equals(CaseFileSettings.Default.EOVariableFormSettings, settings, StringComparison.InvariantCultureIgnoreCase))
            {
                CaseFileSettings.Default.EOVariableFormSettings = settings;

                // The event is published only on a real change, so handlers calling Apply do not
                // trigger another save.
                var eventAggregator = table.ParentViewModel.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                eventAggregator.GetEvent<EOVariableFormSettingsSavedEvent>().Publish(new EOVariableFormSettingsSavedEventArgs());
            }
        }

        /// <summary>
        /// Apply the settings to the specified table.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <exception cref="System.ArgumentNullException"><c>table</c> is <see langword="null"/>.</exception>
        public static void Apply(EOVariableFormDataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");

            if (!AllowSettings(table)) return;
           
            // If the global settings equal to the table settings 
            if (CaseFileSettings.Default.EOVariableFormSettings == GenerateSettingsFrom(table))
            {
                // This check is an ordinal, case-sensitive match, unlike the one in Save; a match
                // skips all column changes.
                return;
            }

            try
            {
                // The flag stays true while the columns change, and the finally block clears it
                // even if a step throws.
                table.IsApplyingEOVariableFormSettings = true;

                var defaultColumns = GetDefaultDisplayColumns();

                // Initializes to the default settings - The columns defined in settings are displayed and others are hidden.
                foreach (DataColumn column in table.Columns)
                {
                    // Contains is case-sensitive, while the reorder lookup below ignores case.
                    if (defaultColumns.Contains(GetEngineName(column)))
                    {
                        column.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        column.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }

                // Rearranges the column display order
                var headerIndex = 0;
                foreach (var header in defaultColumns)
                {
                    var column = table.Columns.FirstOrDefault(x => String.Equals(GetEngineName(x), header, StringComparison.InvariantCultureIgnoreCase));

                    if (column != null)
                    {
                        // For example, with the setting "A,C,B", columns A, C and B get display
                        // indices 0, 1 and 2. A listed name with no matching column is skipped and
                        // uses no index. Hidden columns keep their old DisplayIndex.
                        column.DisplayIndex = headerIndex++;
                    }
                }
            }
            finally
            {
                table.IsApplyingEOVariableFormSettings = false;
            }
        }

        private static bool AllowSettings(EOVariableFormDataTable table)
        {
            if (table.ParentViewModel != null)
            {
                var dataType = table.ParentViewModel.DataType;
                // A view model with no data type counts as allowed.
                if (!dataType.HasValue || dataType.Value == DataType.AcmVariable || dataType.Value == DataType.Variable)
                {
                    return true;
                }
            }

            return false;
        }

        private static string GenerateSettingsFrom(EOVariableFormDataTable table)
        {
            var builder = new StringBuilder();

            // For example, visible columns B (index 2) and A (index 0) give "A,B".
            foreach (var column in table.Columns.Where(x => x.Visibility == System.Windows.Visibility.Visible).OrderBy(x => x.DisplayIndex))
            {
                if (builder.Length == 0)
                {
                    // An untagged column has a null engine name, and appending null adds nothing,
                    // which can leave an empty entry such as "A,,B".
                    builder.Append(GetEngineName(column));
                }
                else
                {
                    builder.Append(',').Append(GetEngineName(column));
                }
            }

            return builder.ToString();
        }

        private static List<string> GetDefaultDisplayColumns()
        {
            List<string> columns = new List<string>();
            var settings = CaseFileSettings.Default.EOVariableFormSettings;
            // If nothing is stored yet, the form's default column list is used.
            if (String.IsNullOrEmpty(settings))
            {
                columns.AddRange(EOVariableForm.DefaultDisplayedColumns);
            }
            else
            {
                foreach (var column in settings.Split(','))
                {
                    // Empty entries, for example from untagged columns or a trailing comma, are
                    // dropped.
                    if (!String.IsNullOrEmpty(column))
                    {
                        columns.Add(column);
                    }
                }
            }

            return columns;
        }

        /// <summary>
        /// Gets the engine name of the column.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>The egine name of the column, or <c>null</c> if the engine name is not found.</returns>
        /// <exception cref="System.ArgumentNullException"><c>column</c> is <c>null</c>.</exception>
        public static string GetEngineName(DataColumn column)
        {
            if (column == null) throw new ArgumentNullException("column");

            // Any Tag that is not an EOVariableField, including null, yields a null engine name.
            var field = column.Tag as EOVariableField;
            if (field != null)
            {
                return field.EngineName;
            }

            return null;
        }
    }
}
