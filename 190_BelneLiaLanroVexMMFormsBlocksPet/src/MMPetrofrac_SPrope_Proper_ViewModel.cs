/*
 * Declares the view model behind the sections property grid. One vector property supplies the grid
 * rows, and a nested item template declares the cells each row binds. The vector's index basis is
 * named x, and every item data path ends in @x. Each row therefore reads and writes the entries
 * under PZ_HENRY_COM, PZ_SOLU_WATE, PZ_OPSETNAME, PZ_FREE_WATE, PZ_STAGE1 and PZ_STAGE2 that share
 * that row's key. Every getter only returns GetValue for its registered declaration, typed as
 * object.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    public class MMPetrofrac_SPrope_Proper_ViewModel : MMTabPageViewModel {


        public static readonly CxvPropertyDeclaration grdProp_Sections_GridData_Property = CxvPropertyDeclaration.Register("grdProp_Sections_GridData", typeof(MMPetrofrac_SPrope_Proper_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdProp_Sections_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.PZ_OPSETNAME.@id", UseChildId = true } });
        public object grdProp_Sections_GridData {
            get {
                return GetValue(grdProp_Sections_GridData_Property);
            }
        }


        public class grdProp_Sections_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration cboPZ_HENRY_COM_var1_Property = CxvPropertyDeclaration.Register("cboPZ_HENRY_COM_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.PZ_HENRY_COM.@id.@x" });
            /// <summary>
            /// A single combo column that maps six display options onto one variable. Each option
            /// has its own key, from MultiMapOption_1 to MultiMapOption_6, and writes a digit from
            /// 0 to 5 to PZ_SOLU_WATE for the row. For example, choosing "3 - No correction" has
            /// the key MultiMapOption_4 and stores "3". The option keys and the stored values are
            /// offset by one, so they must not be confused when options are added or reordered.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPZ_SOLU_WATE_MultiMap_Property = CxvPropertyDeclaration.Register("cboPZ_SOLU_WATE_MultiMap", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboPZ_SOLU_WATE_var1", DataPath = "@main.Input.PZ_SOLU_WATE.@id.@x" } }, Options = { new CxvMultiMapOption() { Display = "0 - Saturated steam table", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", Value = "cboPZ_SOLU_WATE_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "0" } } }, new CxvMultiMapOption() { Display = "1 - Saturated primary package", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", Value = "cboPZ_SOLU_WATE_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "1" } } }, new CxvMultiMapOption() { Display = "2 - Unsaturated primary package", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", Value = "cboPZ_SOLU_WATE_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "2" } } }, new CxvMultiMapOption() { Display = "3 - No correction", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", Value = "cboPZ_SOLU_WATE_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "3" } } }, new CxvMultiMapOption() { Display = "4 - Water solubility is one", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", Value = "cboPZ_SOLU_WATE_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "4" } } }, new CxvMultiMapOption() { Display = "5 - Unsaturated steam", DisplayResourceKey = "MMPetrofrac_SPrope_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", Value = "cboPZ_SOLU_WATE_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable = "cboPZ_SOLU_WATE_var1", Value = "5" } } } } });
            /// <summary>
            /// Binds the same PZ_OPSETNAME node whose children define the rows, so this cell edits
            /// the entry that creates its own row.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SOPSETNAMEp_var1_Property = CxvPropertyDeclaration.Register("cboP_SOPSETNAMEp_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.PZ_OPSETNAME.@id.@x" });
            public static readonly CxvPropertyDeclaration cboP_SFREE_WATp_var1_Property = CxvPropertyDeclaration.Register("cboP_SFREE_WATp_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Input.PZ_FREE_WATE.@id.@x" });
            /// <summary>
            /// Unlike the other variable cells, this one sets no ExposeAs and so uses the
            /// declaration's default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPZ_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPZ_STAGE2_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.PZ_STAGE2.@id.@x" });
            /// <summary>
            /// Bound to the PZ_STAGE1 path, and exposed as InputUnits.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPZ_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnPZ_STAGE1_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.InputUnits, DataPath = "@main.Input.PZ_STAGE1.@id.@x" });

            public object cboPZ_HENRY_COM_var1 {
                get {
                    return GetValue(cboPZ_HENRY_COM_var1_Property);
                }
            }
            public object cboPZ_SOLU_WATE_MultiMap {
                get {
                    return GetValue(cboPZ_SOLU_WATE_MultiMap_Property);
                }
            }
            public object cboP_SOPSETNAMEp_var1 {
                get {
                    return GetValue(cboP_SOPSETNAMEp_var1_Property);
                }
            }
            public object cboP_SFREE_WATp_var1 {
                get {
                    return GetValue(cboP_SFREE_WATp_var1_Property);
                }
            }
            public object spnPZ_STAGE2_var1 {
                get {
                    return GetValue(spnPZ_STAGE2_var1_Property);
                }
            }
            public object spnPZ_STAGE1_var1 {
                get {
                    return GetValue(spnPZ_STAGE1_var1_Property);
                }
            }
        }
    }
}
