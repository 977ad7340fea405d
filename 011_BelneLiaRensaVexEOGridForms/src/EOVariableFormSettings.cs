/*
 * Keeps one shared, case-file-wide column layout for the two variable form grid tables, stored in
 * CaseFileSettings.Default.EOVariableFormSettings as a comma-separated list of engine names. Save
 * turns a table's visible columns, ordered by DisplayIndex, into that string, stores it only when
 * it differs, then publishes EOVariableFormSettingsSavedEvent through the parent view model's
 * event aggregator. Apply reads the stored list back, or the form defaults when nothing is stored,
 * and uses it to set each column's visibility and display order. Both steps return early unless
 * AllowSettings accepts the table's parent view model.
 */
using System;
using System.Linq;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.Engineering.GridControls;
using BelneLia.RensaVex.EOGridData;
using CaseFileSettings = BelneLia.LanroVex.Infrastructure.CaseFileSettings;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Text;
using System.Collections.Generic;

namespace BelneLia.RensaVex.EOGridForms
{
    public static class EOVariableFormSettings
    {
        /// <summary>
        /// Layout changes that differ only in letter case are treated as already saved, so they
        /// neither overwrite the setting nor raise the event.
        /// </summary>
        public static void Save(EOVariableFormDataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            // AllowSettings fails when ParentViewModel is null, so reaching the publish step below
            // guarantees a parent view model exists to resolve the event aggregator from.
            if (!AllowSettings(table))
            {
                return;
            }
           
            string settings = GenerateSettingsFrom(table);

            if (string.Equals(CaseFileSettings.Default.EOVariableFormSettings, settings, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            // The setting is written before the event is published, so subscribers that read
            // CaseFileSettings see the new layout.
            CaseFileSettings.Default.EOVariableFormSettings = settings;
            ((CompositePresentationEvent<EOVariableFormSettingsSavedEventArgs>)((CxvViewModel)table.ParentViewModel).UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableFormSettingsSavedEvent>()).Publish(new EOVariableFormSettingsSavedEventArgs());
        }

        /// <summary>
        /// Same steps as the overload above, for the embedded table type; the two tables share one
        /// stored setting.
        /// </summary>
        public static void Save(EOEmbedVariableFormDataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            if (!AllowSettings(table))
            {
                return;
            }

            string settings = GenerateSettingsFrom(table);

            if (string.Equals(CaseFileSettings.Default.EOVariableFormSettings, settings, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            CaseFileSettings.Default.EOVariableFormSettings = settings;
            ((CompositePresentationEvent<EOVariableFormSettingsSavedEventArgs>)((CxvViewModel)table.ParentViewModel).UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableFormSettingsSavedEvent>()).Publish(new EOVariableFormSettingsSavedEventArgs());
        }

        /// <summary>
        /// Applies the stored layout to a table; when the table already shows exactly the stored
        /// layout, it returns without touching any column.
        /// </summary>
        public static void Apply(EOVariableFormDataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            if (!AllowSettings(table))
            {
                return;
            }

            // Unlike Save, this comparison is exact, so a difference only in letter case still
            // lets the layout be applied.
            if (CaseFileSettings.Default.EOVariableFormSettings == GenerateSettingsFrom(table))
            {
                return;
            }

            try
            {
                // The flag stays true while visibility and display indices change, and the finally
                // block clears it again even if a column update throws.
                table.IsApplyingEOVariableFormSettings = true;

                List<string> displayedColumns = GetDefaultDisplayColumns();
      
                foreach (var col in table.Columns)
                {
                  
                        // Columns named in the list are shown and all others collapsed; a column
                        // without an engine name is always collapsed.
                        col.Visibility = displayedColumns.Contains(GetEngineName(col)) ? 
                            System.Windows.Visibility.Visible :
                            System.Windows.Visibility.Collapsed;
                }

                // Indices follow the stored order and count only names matched to a column. For
                // example, with the list "A,X,B" and no column X, A gets index 0 and B gets index
                // 1.
                int displayIndex = 0;
                foreach (var engineName in displayedColumns)
                {
                    // When several columns share an engine name, only the first match is ordered;
                    // the others keep their current DisplayIndex.
                    var col = table.Columns.FirstOrDefault(x => string.Equals(GetEngineName(x), engineName, StringComparison.InvariantCultureIgnoreCase));
                    if (col != null)
                    {
                        col.DisplayIndex = displayIndex++;
                    }
                }
            }
            finally
            {
                table.IsApplyingEOVariableFormSettings = false;
            }
        }

        public static void Apply(EOEmbedVariableFormDataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            if (!AllowSettings(table))
            {
                return;
            }

            if (CaseFileSettings.Default.EOVariableFormSettings == GenerateSettingsFrom(table))
            {
                return;
            }

            try
            {
                table.IsApplyingEOVariableFormSettings = true;

                List<string> displayedColumns = GetDefaultDisplayColumns();

                foreach (var col in table.Columns)
                {

                    col.Visibility = displayedColumns.Contains(GetEngineName(col)) ?
                        System.Windows.Visibility.Visible :
                        System.Windows.Visibility.Collapsed;
                }

                int displayIndex = 0;
                foreach (var engineName in displayedColumns)
                {
                    var col = table.Columns.FirstOrDefault(x => string.Equals(GetEngineName(x), engineName, StringComparison.InvariantCultureIgnoreCase));
                    if (col != null)
                    {
                        col.DisplayIndex = displayIndex++;
                    }
                }
            }
            finally
            {
                table.IsApplyingEOVariableFormSettings = false;
            }
        }

        /// <summary>
        /// True when the table has a parent view model whose DataType is unset, AcmVariable or
        /// HyVariable; any other data type, or no parent, disables both saving and applying.
        /// </summary>
        private static bool AllowSettings(EOVariableFormDataTable table)
        {
            if (table.ParentViewModel != null)
            {
                if (!table.ParentViewModel.DataType.HasValue)
                {
                    return true;
                }
                if (table.ParentViewModel.DataType == EOGridForms.DataType.AcmVariable ||
                    table.ParentViewModel.DataType == EOGridForms.DataType.HyVariable)
                {
                    return true;
                }
            }

            return false;
        }

        private static bool AllowSettings(EOEmbedVariableFormDataTable table)
        {
            if (table.ParentViewModel != null)
            {
                if (!table.ParentViewModel.DataType.HasValue)
                {
                    return true;
                }
                if (table.ParentViewModel.DataType == EOGridForms.DataType.AcmVariable ||
                    table.ParentViewModel.DataType == EOGridForms.DataType.HyVariable)
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Builds the stored form of the layout. For example, visible columns B at index 0 and A at
        /// index 2 give "B,A". A visible column without an engine name adds nothing itself; between
        /// other names it leaves an empty entry, as in "A,,B".
        /// </summary>
        private static string GenerateSettingsFrom(EOVariableFormDataTable table)
        {
            var builder = new StringBuilder();

            foreach (var col in table.Columns.Where(x => x.Visibility == System.Windows.Visibility.Visible).OrderBy(x => x.DisplayIndex))
            {               
                  
                    // A comma goes only between entries, so the string has no leading or trailing
                    // separator unless a name is empty.
                    if (builder.Length == 0)
                    {
                        builder.Append(GetEngineName(col));
                    }
                    else
                    {
                        builder.Append(',').Append(GetEngineName(col));
                    }                
            }

            return builder.ToString();
        }

        private static string GenerateSettingsFrom(EOEmbedVariableFormDataTable table)
        {
            var builder = new StringBuilder();

            foreach (var col in table.Columns.Where(x => x.Visibility == System.Windows.Visibility.Visible).OrderBy(x => x.DisplayIndex))
            {

                if (builder.Length == 0)
                {
                    builder.Append(GetEngineName(col));
                }
                else
                {
                    builder.Append(',').Append(GetEngineName(col));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Turns the stored string back into an ordered list of engine names, which Apply uses for
        /// both visibility and order.
        /// </summary>
        private static List<string> GetDefaultDisplayColumns()
        {
            var displayedColumns = new List<string>();
            string settings = CaseFileSettings.Default.EOVariableFormSettings;
            // With no stored layout, the form's DefaultDisplayedColumns decide which columns show
            // and in what order.
            if (string.IsNullOrEmpty(settings))
            {
                displayedColumns.AddRange(EOVariableForm.DefaultDisplayedColumns);
            }
            else
            {
                // Empty entries, such as those left by columns without engine names, are dropped
                // here, so "A,,B" reads back as A and B.
                foreach (var header in settings.Split(new[] { ',' }))
                {
                    if (!string.IsNullOrEmpty(header))
                    {
                        displayedColumns.Add(header);
                    }
                }
            }
            return displayedColumns;
        }
        
        /// <summary>
        /// Gives the EngineName of the EOVariableField kept in the column's Tag, or null when the
        /// Tag holds anything else or nothing.
        /// </summary>
        public static string GetEngineName(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            var field = column.Tag as EOVariableField;
            if (field != null)
            {
                return field.EngineName;
            }

            return null;
        }
    }

    /// <summary>
    /// Carries no data; subscribers learn only that the shared layout setting has changed and must
    /// read it from CaseFileSettings.
    /// </summary>
    public class EOVariableFormSettingsSavedEventArgs
    {
        public EOVariableFormSettingsSavedEventArgs()
        {
        }
    }

    /// <summary>
    /// The event is routed parents first, then children; set in the constructor.
    /// </summary>
    public class EOVariableFormSettingsSavedEvent : Visualisation.CommonShell.RoutedCompositePresentationEvent<EOVariableFormSettingsSavedEventArgs>
    {
        public EOVariableFormSettingsSavedEvent()
        {
            this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.ParentsThenChildren;
        }
    }
}
