namespace BelneLia.ASWXL
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// The grid view that ASWGrid creates by default (registered by ASWGridInfoRegistrator as "ASWGridView").
    /// It keeps its column layout (order, width, visibility) in the workbook preferences.
    /// </summary>
    public class ASWGridView : GridView
    {
        public ASWGridView()
        {
        }

        public ASWGridView(GridControl grid) : base(grid)
        {
        }

        /// <summary>Stores each column's visible index and width under the preference name.</summary>
        public void SavePreferences(PreferenceCollection prefs, string name)
        {
            Hashtable layout = new Hashtable();
            foreach (GridColumn column in Columns)
                layout[column.FieldName] = new int[] { column.Visible ? column.VisibleIndex : -1, column.Width };
            prefs[name] = layout;
        }

        /// <summary>Puts back the layout SavePreferences stored; columns it does not name stay as they are.</summary>
        public void RestorePreferences(PreferenceCollection prefs, string name)
        {
            Hashtable layout = prefs.ContainsKey(name) ? prefs[name] as Hashtable : null;
            if (layout == null)
                return;
            foreach (GridColumn column in Columns)
            {
                int[] saved = layout[column.FieldName] as int[];
                if (saved == null)
                    continue;
                column.Visible = saved[0] >= 0;
                column.VisibleIndex = saved[0];
                column.Width = saved[1];
            }
        }

        /// <summary>Adds a column for each field of the data source that has none yet.</summary>
        public void UpdateColumns()
        {
            foreach (PropertyDescriptor property in SourceProperties())
            {
                if (Columns[property.Name] == null && property.IsBrowsable)
                {
                    GridColumn column = new GridColumn();
                    column.FieldName = property.Name;
                    column.Caption = property.DisplayName;
                    column.Visible = false;
                    Columns.Add(column);
                }
            }
        }

        /// <summary>Sets each column's caption to its field's display name.</summary>
        public void UpdateColumnCaptions()
        {
            foreach (PropertyDescriptor property in SourceProperties())
            {
                GridColumn column = Columns[property.Name];
                if (column != null)
                    column.Caption = property.DisplayName;
            }
        }

        private PropertyDescriptorCollection SourceProperties()
        {
            ITypedList typed = DataSource as ITypedList;
            return typed != null ? typed.GetItemProperties(null) : PropertyDescriptorCollection.Empty;
        }
    }
}
