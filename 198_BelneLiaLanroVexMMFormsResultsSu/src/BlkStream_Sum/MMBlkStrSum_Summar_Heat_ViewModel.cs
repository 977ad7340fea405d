/*
 * Declares the data bindings behind a heat-results summary tab: read-only string labels, a
 * display-mode combo and two per-index grids, all resolved from paths under "@main.Heat Results".
 * Each static CxvPropertyDeclaration is registered with a name and owner type and read back
 * through GetValue by a matching getter, so the name string, owner type and getter must stay in
 * step. Both grids take their item count from the children of Table.#0 and build one item template
 * per index named col. On the first data update the table is preloaded, and the presence of an id
 * on Table.#6 decides which of two visibility flags is Visible. Later count changes in the first
 * grid refresh the provider's data cache.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    //
    // This is the View Model class for the MMBlkStrSum_Summar_Heat form
    //
    public class MMBlkStrSum_Summar_Heat_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Header labels for table rows #3, #4 and #5 are exposed as strings; like every property
        /// here, each has a getter only, so the view reads it and nothing is written back through
        /// this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTableLab_var1_Property = CxvPropertyDeclaration.Register("txtTableLab_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#3" });
        public object txtTableLab_var1 { get { return GetValue(txtTableLab_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#4" });
        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#5" });
        public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
        /// <summary>
        /// Labels for rows #6, #7 and #8 follow the same pattern; these are the rows the second
        /// grid adds, and row #6's id is what decides BatchVisibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox5Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5Lab_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#6" });
        public object MMTextBox5Lab_var1 { get { return GetValue(MMTextBox5Lab_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox6Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6Lab_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#7" });
        public object MMTextBox6Lab_var1 { get { return GetValue(MMTextBox6Lab_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox7Lab_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7Lab_var1", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Heat Results.Table.#8" });
        public object MMTextBox7Lab_var1 { get { return GetValue(MMTextBox7Lab_var1_Property); } }
        /// <summary>
        /// The display combo maps each of its two options to a single write of cboDisplay_var1 at
        /// the Display path: "All streams" sets ALLSTREAMS and "Streams" sets STREAMS. Each
        /// option's Display and Prompt text carries a resource key next to its literal string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDisplay_MultiMap_Property = CxvPropertyDeclaration.Register("cboDisplay_MultiMap", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "cboDisplay_var1", DataPath = "@main.Heat Results.Display" }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display =  "All streams",
                    DisplayResourceKey = "MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_All_streams",
                    Value =  "cboDisplay_MultiMapOption_1" ,
                    Prompt = "Display all streams",
                    PromptResourceKey = "MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams",
                    Values =
                 {
                          new CxvMultiMapValue() { Variable = "cboDisplay_var1", Value = "ALLSTREAMS" }
                 }
                },
                new CxvMultiMapOption()
                {
                    Display =  "Streams",
                    DisplayResourceKey = "MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Display_Streams",
                    Value =  "cboDisplay_MultiMapOption_2" ,
                    Prompt = "Enter desired streams",
                    PromptResourceKey = "MMBlkStrSum_Summar_Heat_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams",
                    Values =
                 {
                          new CxvMultiMapValue() { Variable = "cboDisplay_var1", Value = "STREAMS" }
                 }
                }
            }
        });
        public object cboDisplay_MultiMap { get { return GetValue(cboDisplay_MultiMap_Property); } }
        public class grdHeat_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register("txtTableVar_var1", typeof(grdHeat_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#3.@col" });
            public object txtTableVar_var1 { get { return GetValue(txtTableVar_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdHeat_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#4.@col" });
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdHeat_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#5.@col" });
            public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
            /// <summary>
            /// Binds the same row #3 path as txtTableVar_var1, but as a custom tooltip property
            /// whose type code is cast from a plain number.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSubstr_var1_Property = CxvPropertyDeclaration.Register("cboSubstr_var1", typeof(grdHeat_GridData_ItemTemplate), new CxvCustomTooltipProperty() { ExposeAs = (CxvVariableTypeCode)7, DataPath = "@main.Heat Results.Table.#3.@col" });
            public object cboSubstr_var1 { get { return GetValue(cboSubstr_var1_Property); } }
        }

        /// <summary>
        /// The item count comes from counting the children of Table.#0, with UseChildId off, and
        /// each item is built from grdHeat_GridData_ItemTemplate. The second grid declares the same
        /// basis, so both grids take their counts from the same node.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdHeat_GridData_Property = CxvPropertyDeclaration.Register("grdHeat_GridData", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVectorProperty()
        {
            IndexBasis = new CxvChildCountIndexBasis() { Name = "col", DataPath = "@main.Heat Results.Table.#0", UseChildId = false },
            ItemType = typeof(grdHeat_GridData_ItemTemplate)
        });
        public object grdHeat_GridData { get { return GetValue(grdHeat_GridData_Property); } }
        /// <summary>
        /// The second grid's template repeats the first template's rows #3 to #5 and adds rows #6
        /// to #8, giving six bound values per item instead of three.
        /// </summary>
        public class grdHeat_GridData2_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register("txtTableVar_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#3.@col" });
            public object txtTableVar_var1 { get { return GetValue(txtTableVar_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#4.@col" });
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#5.@col" });
            public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#6.@col" });
            public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#7.@col" });
            public object MMTextBox6_var1 { get { return GetValue(MMTextBox6_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table.#8.@col" });
            public object MMTextBox7_var1 { get { return GetValue(MMTextBox7_var1_Property); } }
            public static readonly CxvPropertyDeclaration cboSubstr_var1_Property = CxvPropertyDeclaration.Register("cboSubstr_var1", typeof(grdHeat_GridData2_ItemTemplate), new CxvCustomTooltipProperty() { ExposeAs = (CxvVariableTypeCode)7, DataPath = "@main.Heat Results.Table.#3.@col" });
            public object cboSubstr_var1 { get { return GetValue(cboSubstr_var1_Property); } }
        }

        public static readonly CxvPropertyDeclaration grdHeat_GridData2_Property = CxvPropertyDeclaration.Register("grdHeat_GridData2", typeof(MMBlkStrSum_Summar_Heat_ViewModel), new CxvVectorProperty()
        {
            IndexBasis = new CxvChildCountIndexBasis() { Name = "col", DataPath = "@main.Heat Results.Table.#0", UseChildId = false },
            ItemType = typeof(grdHeat_GridData2_ItemTemplate)
        });
        public object grdHeat_GridData2 { get { return GetValue(grdHeat_GridData2_Property); } }
        /// <summary>
        /// Each setter raises a property change on every assignment, even when the value is
        /// unchanged. Both flags start Collapsed, so neither is Visible until OnUpdateData sets
        /// them, and both stay Collapsed if the table path does not expand.
        /// </summary>
        public Visibility RegularVisibility
        {
            get { return _RegularVisibility; }
            set
            {
                _RegularVisibility = value;
                OnPropertyChanged("RegularVisibility");
            }
        }

        private Visibility _RegularVisibility = Visibility.Collapsed;

        public Visibility BatchVisibility
        {
            get { return _BatchVisibility; }
            set
            {
                _BatchVisibility = value;
                OnPropertyChanged("BatchVisibility");
            }
        }

        private Visibility _BatchVisibility = Visibility.Collapsed;

        /// <summary>
        /// The preload and the visibility choice run only on the first update; later updates go
        /// straight to the base.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                var tableNodePath = ExpandDataPath("@main.Heat Results.Table");
                if (tableNodePath != null)
                {
                    try
                    {
                        // Any exception from Preload is swallowed, and the id check below still
                        // runs after it, whether or not the preload succeeded.
                        InvokeAction(tableNodePath, "Preload");
                    }
                    catch (Exception)
                    {
                        // Ignore it so that Preload error will not prevent UI from loading
                    }
                    // Reads row #6's id attribute as a string. When it is null or empty,
                    // RegularVisibility becomes Visible and BatchVisibility Collapsed; any
                    // non-empty id, say "X", gives the reverse. Either way, exactly one flag is
                    // Visible after this step.
                    if (string.IsNullOrEmpty(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Heat Results.Table.#6", "id"))))
                    {
                        RegularVisibility = Visibility.Visible;
                        BatchVisibility = Visibility.Collapsed;
                    }
                    else
                    {
                        RegularVisibility = Visibility.Collapsed;
                        BatchVisibility = Visibility.Visible;
                    }
                }
            }

            base.OnUpdateData();
        }

        /// <summary>
        /// Only a Count change on the first grid triggers the cache refresh, and only while the
        /// page is not unloaded and the count is above zero. If grdHeat_GridData is not a
        /// CxvVectorPropertyData, the null-conditional makes the comparison false, and a count
        /// dropping to 0 likewise refreshes nothing.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd == grdHeat_GridData_Property && subPropertyName == "Count"
                && !IsUnloaded
                && (grdHeat_GridData as CxvVectorPropertyData)?.Count > 0)
            {
                // When collection count changes, update the cache to make new redding of grid and grid prefix
                // and height/width of label at top of the grid.
                ResolvedCxsProvider.UpdateDataCache();
            }
            // The base handler runs for every change, whether or not the cache was refreshed.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
