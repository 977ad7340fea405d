/*
 * Backs a tab page whose grid shows time points down the rows and, across the columns, the
 * children of whichever output node is currently selected. The static constructors register every
 * bound property, either as a named parameter or as a data path under @main.Output. The nested
 * item templates give each row and each cell its own paths, built from the rowid and colid names.
 * Picking an entry in the view list rewrites the selection parameter, which moves the MAFLOWoutp
 * path and so changes everything the grid reads.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System.Windows;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;

    /// <summary>
    /// ViewModel for MMRBatch_Profil_Feed.xaml
    /// </summary>
    public class MMRBatch_Profil_Feed_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// One grid cell: it sees the rowid of its row and its own colid, so each value path lands
        /// on a single node under MAFLOWoutp.
        /// </summary>
        public class grdFeed_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            // Fields...
            public static readonly CxvPropertyDeclaration txtInst_instval_Property = CxvPropertyDeclaration.Register("txtInst_instval", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = @"@MAFLOWoutp.@colid.@rowid" }, null);
            /// <summary>
            /// Shows the column's child id itself, taken from the colid parameter rather than read
            /// from data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStreamID_strid_Property = CxvPropertyDeclaration.Register("txtStreamID_strid", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "colid" }, null);
            public static readonly CxvPropertyDeclaration lbtuInst_var1_Property = CxvPropertyDeclaration.Register("lbtuInst_var1", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = @"@MAFLOWoutp.@colid.@rowid" }, null);
            public static readonly CxvPropertyDeclaration lbtuInst_units_Property = CxvPropertyDeclaration.Register("lbtuInst_units", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = @"@MAFLOWoutp.@colid" }, null);

            // Properties...
            public object txtInst_instval { get { return GetValue(txtInst_instval_Property); } }
            public object txtStreamID_strid { get { return GetValue(txtStreamID_strid_Property); } }
            public object lbtuInst_var1 { get { return GetValue(lbtuInst_var1_Property); } }
            public object lbtuInst_units { get { return GetValue(lbtuInst_units_Property); } }
        }
    
        /// <summary>
        /// One grid row, produced once for each child of TIMEoutp.
        /// </summary>
        public class grdFeed_GridData_ItemTemplate : MMViewModel
        {
            // Fields...
            public static readonly CxvPropertyDeclaration lbtuTime_var1_Property;
            public static readonly CxvPropertyDeclaration inner_Property;

            // Properties...
            public object lbtuTime_var1 { get { return GetValue(lbtuTime_var1_Property); } }
            public object inner { get { return GetValue(inner_Property); } }

            static grdFeed_GridData_ItemTemplate()
            {
                // Reads this row's time node, picked by the rowid child id.
                lbtuTime_var1_Property = CxvPropertyDeclaration.Register("lbtuTime_var1", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@TIMEoutp.@rowid" }, null);
                // Columns come from the children of MAFLOWoutp, and with UseChildId each colid is
                // the child's id rather than a position. For example, three TIMEoutp children and
                // two MAFLOWoutp children give three rows of two cells, each cell reading
                // @MAFLOWoutp.colid.rowid.
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRBatch_Profil_Feed_ViewModel.grdFeed_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdFeed_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@MAFLOWoutp", UseChildId = true, Name = "colid" } }, null);
            }
        }
        

        // Fields...
        public static readonly CxvPropertyDeclaration fraFeed_select_Property;
        /// <summary>
        /// Bound to the same select1 parameter as Advcob_view, so both expose one value.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFeed_select1_Property;
        public static readonly CxvPropertyDeclaration fraFeed_selection_Property;
        public static readonly CxvPropertyDeclaration Advcob_view_Property;
        public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property;
        public static readonly CxvPropertyDeclaration _AdCboSubstr_substr_sel_Property;
        public static readonly CxvPropertyDeclaration _AdCboSubstr_substr_lis_Property;
        public static readonly CxvPropertyDeclaration TIMEoutp_Property;
        public static readonly CxvPropertyDeclaration MAFLOWoutp_Property;
        public static readonly CxvPropertyDeclaration grdFeed_GridData_Property;
        public static readonly CxvPropertyDeclaration lbtuTime_units_Property;

        // Properties...
        public object fraFeed_select { get { return GetValue(fraFeed_select_Property); } }
        public object fraFeed_select1 { get { return GetValue(fraFeed_select1_Property); } }
        public object fraFeed_selection { get { return GetValue(fraFeed_selection_Property); } }
        public object Advcob_view { get { return GetValue(Advcob_view_Property); } }
        public object Advcob_AdvCollection { get { return GetValue(Advcob_AdvCollection_Property); } }
        public object _AdCboSubstr_substr_sel { get { return GetValue(_AdCboSubstr_substr_sel_Property); } }
        public object _AdCboSubstr_substr_lis { get { return GetValue(_AdCboSubstr_substr_lis_Property); } }
        public object TIMEoutp { get { return GetValue(TIMEoutp_Property); } }
        public object MAFLOWoutp { get { return GetValue(MAFLOWoutp_Property); } }
        public object grdFeed_GridData { get { return GetValue(grdFeed_GridData_Property); } }
        public object lbtuTime_units { get { return GetValue(lbtuTime_units_Property); } }

        /// <summary>
        /// Maps the view list's choice onto the selection parameter. It acts only when the Value
        /// sub-property of Advcob_view changes and leaves every other change to the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "Advcob_view" &&
                subPropertyName == "Value")
            {
                // The as-cast yields null if the collection data has another type, and in that
                // case no parameter is changed.
                var x = this.Advcob_AdvCollection as CxvAdvCollectionPropertyData;
                if (x != null)
                {
                    // Each entry is compared with both its English display text and its localized
                    // resource text, so a match holds whichever of the two the selected item
                    // carries.
                    if (x.SelectedItem == "Mass flow" ||
                        x.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow)
                    {
                        // Setting selection to MA_FLOW_FEED points MAFLOWoutp at
                        // @main.Output.MA_FLOW_FEED.@_sel_substrFeed.
                        ResolveUpdateParameter("selection", "MA_FLOW_FEED");
                    }
                    else
                    {
                        // Text that matches neither entry falls through both branches, and
                        // selection keeps its previous value.
                        if (x.SelectedItem == "Cumulative mass" ||
                            x.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass)
                        {
                            ResolveUpdateParameter("selection", "MA_CUMU_FEED");
                        }
                    }
                }
            }

            // Reached on every path, including those that changed nothing above.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        static MMRBatch_Profil_Feed_ViewModel()
        {
            fraFeed_select_Property = CxvPropertyDeclaration.Register("fraFeed_select", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvParameterProperty() { Parameter = "select" }, null);
            fraFeed_select1_Property = CxvPropertyDeclaration.Register("fraFeed_select1", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvParameterProperty() { Parameter = "select1" }, null);
            fraFeed_selection_Property = CxvPropertyDeclaration.Register("fraFeed_selection", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvParameterProperty() { Parameter = "selection" }, null);
            Advcob_view_Property = CxvPropertyDeclaration.Register("Advcob_view", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvParameterProperty() { Parameter = "select1" }, null);
            // Offers the two fixed view entries, and its selected item is tied to
            // Advcob_view.Value, the change OnSubPropertyDataChanged listens for. The Display
            // strings here are the same literals that handler compares against.
            Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcob_AdvCollection", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Mass flow", DisplayResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Mass_flow" }, new CxvAdvCollectionItem() { Display = "Cumulative mass", DisplayResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionItem_Display_Cumulative_mass" },  }, SelectedItemBinding = "Advcob_view.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" }, null);
            _AdCboSubstr_substr_sel_Property = CxvPropertyDeclaration.Register("_AdCboSubstr_substr_sel", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvParameterProperty() { Parameter = "_sel_substrFeed" }, null);
            // Lists entries from the MA_FLOW_FEED output whatever the selection is, and writes the
            // chosen entry into _sel_substrFeed through _AdCboSubstr_substr_sel.
            _AdCboSubstr_substr_lis_Property = CxvPropertyDeclaration.Register("_AdCboSubstr_substr_lis", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvAdvCollectionProperty() { DataPath = @"@main.Output.MA_FLOW_FEED", SelectedItemBinding = "_AdCboSubstr_substr_sel.Value", CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMRBatch_Profil_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_" }, null);
            TIMEoutp_Property = CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.TIME_FEED" }, null);
            // Built from two parameters: selection, set by the view handler, and _sel_substrFeed,
            // set by the substream list. For example, Mass flow with entry X resolves to
            // @main.Output.MA_FLOW_FEED.X.
            MAFLOWoutp_Property = CxvPropertyDeclaration.Register("MAFLOWoutp", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Output.@selection.@_sel_substrFeed" }, null);
            // Rows follow the children of TIMEoutp, and each row's rowid is the child's id, which
            // both the row and its cells use in their paths.
            grdFeed_GridData_Property = CxvPropertyDeclaration.Register("grdFeed_GridData", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdFeed_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@TIMEoutp", UseChildId = true, Name = "rowid" } }, null);
            // Reads the TIMEoutp node itself rather than one row of it, so a single value serves
            // the whole time column.
            lbtuTime_units_Property = CxvPropertyDeclaration.Register("lbtuTime_units", typeof(MMRBatch_Profil_Feed_ViewModel), new CxvVariableProperty() { DataPath = @"@TIMEoutp" }, null);
        }
    }
}
#pragma warning restore 1591
