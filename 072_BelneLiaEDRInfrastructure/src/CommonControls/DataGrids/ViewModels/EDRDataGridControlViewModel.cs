using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Collections; 

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels
{
	/// <summary>The Base claze for the ViewModel that supports the EDRDataGridExcelView. 
    /// The GridViews can load this ViewModel by setting the 'DataContext' for it.
      /// Example - <View:EDRDataGridExcelView  DataContext="{Binding  Path=SummaryGridViewModel}"/>
      /// </summary>
    public abstract class EDRDataGridControlViewModel : EDRControlViewModel
    {
        #region Fields

         

        /// <summary>The dynamic module builder </summary> 
        protected static ModuleBuilder DynamicGridModule = GetModuleBuilder();

        /// <summary> This Keeps track of the dynamically built classes </summary> 
        protected static Dictionary<string, Type> DynamicTypes = new Dictionary<string, Type>();

        #endregion Fields

        #region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="EDRDataGridControlViewModel"/> class.
        /// </summary> 
        public EDRDataGridControlViewModel()
        { 
            ElementInArray = 1;
             
        }
        #endregion Constructors

        #region IsReadOnly
        /// <summary>
        /// Is table read only column name
        /// </summary>
        public virtual bool IsReadOnly { get; protected set; }
        #endregion


        #region Public Methods

        /// <summary>Get the column visibilities for the Selected cells/ columns grided in the UI</summary>
        /// <param name="cells">the selected cells in the DataGrid</param>
        /// <returns> the visibilities of the SelectedColumns</returns>
        public List<Visibility> GetSelectedColumnVisibilities(IList<DataGridCellInfo> cells)
        { 
            var visibilities = new List<Visibility>(); 
            // One group per selected column, ordered by where its first cell appears in the
            // selection rather than by display position. Three cells selected in one column add a
            // single entry.
            var columns = cells.GroupBy(x => x.Column.DisplayIndex); 
            foreach (var column in columns)
            {
                // All cells in a group share one column, and a group is never empty, so its first
                // cell stands for the column.
                var visibility = column.ElementAt(0).Column.Visibility;
                visibilities.Add(visibility);
            }
            return visibilities;
        }

        /// <summary>Get the column Headers for the Selected cells/ columns grided in the UI</summary>
        /// <param name="cells">the selected cells in the DataGrid</param>
        /// <returns> the header of the SelectedColumns</returns>
        public List<string> GetSelectedColumnHeaders(IList<DataGridCellInfo> cells)
        { 
            var headers = new List<string>();
            var columns = cells.GroupBy(x => x.Column.DisplayIndex);

            foreach (var column in columns)
            {
                // Columns whose header is neither type add no entry. This list can therefore be
                // shorter than the selected columns, unlike the super and UOM header lists, which
                // add a tab for them.
                if (column.ElementAt(0).Column.Header is EDRDataGridColumnHeader)
                {
                    var dataGridColumnHeader = column.ElementAt(0).Column.Header as EDRDataGridColumnHeader;
                    if (dataGridColumnHeader == null)
                    {
                        // Every entry ends in a tab, so a blank entry still fills one cell when
                        // the entries are joined into a row.
                        headers.Add("\t");
                        continue;
                    }
                    var header = dataGridColumnHeader.HeaderCaption + "\t";
                    headers.Add(header);
                }
                else if (column.ElementAt(0).Column.Header is RecapDataGridColumnHeader)
                {
                    var dataGridColumnHeader = column.ElementAt(0).Column.Header as RecapDataGridColumnHeader;
                    if (dataGridColumnHeader == null)
                    {
                        headers.Add("\t");
                        continue;
                    }
                    var header = dataGridColumnHeader.HeaderCaption + "\t";
                    headers.Add(header);
                }
            }

            // Entries that are only a tab, including an empty caption, count as blank. If no
            // column has a caption the list is emptied, so two uncaptioned columns give an empty
            // list, not two tabs.
            if (!headers.Except(new List<string> { "\t" }).Any())
            {
                headers.Clear();
            }
            return headers;
        }

        /// <summary>Get the column SuperHeaders for the Selected cells/ columns grided in the UI</summary>
        /// <param name="cells">the selected cells in the DataGrid</param>
        /// <returns> the SuperHeaders of the SelectedCells </returns>
        public List<string> GetSelectedSuperColumnHeaders(IList<DataGridCellInfo> cells)
        {
            var headers = new List<string>();
            var columns = cells.GroupBy(x => x.Column.DisplayIndex);

            foreach (var column in columns)
            {
                var dataGridColumnHeader = column.ElementAt(0).Column.Header as EDRDataGridColumnHeader;
                if (dataGridColumnHeader == null)
                {
                    headers.Add("\t");
                    continue;
                }
                // A whitespace-only super caption is treated as missing.
                if (string.IsNullOrWhiteSpace(dataGridColumnHeader.SuperHeaderCaption))
                {
                    headers.Add("\t");
                    continue;
                }
                var header = dataGridColumnHeader.SuperHeaderCaption + "\t";
                headers.Add(header);
            }

            // If no column has a super caption, the caller gets an empty list.
            if (!headers.Except(new List<string> { "\t" }).Any())
            { 
                headers.Clear();
            }
            return headers;
        }

        /// <summary>Get the column UOM headers for the Selected cells/ columns grided in the UI</summary>
        /// <param name="cells">the selected cells in the DataGrid</param>
        /// <returns> the UOM headers of the SelectedCells</returns>
        public List<string> GetSelectedColumnUOMHeaders(IList<DataGridCellInfo> cells)
        {
            var headers = new List<string>();
            var hasUOMHeader = false;
            var columns = cells.GroupBy(x => x.Column.DisplayIndex);

            foreach (var column in columns)
            {
                var dataGridColumnHeader = column.ElementAt(0).Column.Header as EDRDataGridColumnHeader;
                if (dataGridColumnHeader == null)
                {
                    headers.Add("\t");
                    continue;
                }
                if (dataGridColumnHeader.UOMDataContext == null)
                {
                    headers.Add("\t");
                    continue;
                }
                // An empty UOM text still counts as a UOM header and keeps the row.
                headers.Add(dataGridColumnHeader.UOMDataContext.Text + "\t");
                hasUOMHeader = true;
            }

            // Unlike the other header methods, this returns null rather than an empty list when no
            // column has a UOM context, and also when no cells are selected. Callers must check
            // for null.
            if (!hasUOMHeader)
            {
                return null;
            }

            return headers;
        }
        #endregion

        #region Virtual Methods

        /// <summary> GetData method is specific. Returns the DataSource for the Grid in the view.
        /// Implementaion is specific to the TabularView and when copied to ClipBoard happends from MenuClick</summary>
        /// <returns>The Data Set</returns>
        public abstract object GetData();

        #endregion

        #region Private Methods

        /// <summary> Gets a ModuleBuilder to dynamically build the classes for EDRDataGrid. </summary>
        /// <returns>ModuleBuilder</returns> 
        private static ModuleBuilder GetModuleBuilder()
        {
            // This runs once from the static field initializer, so all derived view models share
            // one in-memory module.
            var currentAssemblyName = new AssemblyName("DynamicGridDataAssembly");
            // With Run access the assembly can execute but cannot be saved. Its types last as long
            // as the application domain.
            var currentAssembly = AppDomain.CurrentDomain.DefineDynamicAssembly(currentAssemblyName, AssemblyBuilderAccess.Run);

            // Type names must be unique in this module. Check TypeExists before defining one, and
            // record built types in DynamicTypes.
            return currentAssembly.DefineDynamicModule("DynamicGridDataAssemblyModule");
        }

        /// <summary>Checks whether a type of the given name has already been built dynamically</summary>
        /// <param name="typeName">the typeName Name </param>
        /// <returns>true if the type is known</returns> 
        protected static bool TypeExists(string typeName)
        {
            // Names are matched exactly and case-sensitively. The dictionary is static and shared,
            // with no locking.
            if (DynamicTypes.ContainsKey(typeName))
            {
                return true;
            }
            return false;

        }

        #endregion Private Methods

        public override void StatusNotify()
        {
            
        }
        /// <summary>
        /// Set Value in data model
        /// </summary>
        public override void SetData()
        {
        }

        /// <summary>
        /// Set the Lange Key to Text
        /// </summary>
        public override void LoadLanguage()
        {
        }

        public override bool Equals(object obj)
        {
            return obj != null && GetHashCode() == obj.GetHashCode();
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
