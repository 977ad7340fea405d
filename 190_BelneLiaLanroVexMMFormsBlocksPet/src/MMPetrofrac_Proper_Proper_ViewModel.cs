/*
 * Declares the bindings for a grid whose rows come from the entries under @main.Input.PM_STAGE1.
 * The tab's view model exposes one vector property, and each row is an instance of the nested item
 * template. Every row property is a static declaration registered through nameof, paired with a
 * getter that reads its value through GetValue, so a declaration and its getter must be kept
 * together. The row paths all end in .@x, the same x that names the vector's index basis, so each
 * row's fields refer to that row's entry. One row field is a six-option code list, and the rest
 * map single input variables.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Data;
    using System.Windows;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;

    public class MMPetrofrac_Proper_Proper_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdprpsecsum_GridData_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData), typeof(MMPetrofrac_Proper_Proper_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdprpsecsum_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.PM_STAGE1", UseChildId = true } });
        /// <summary>
        /// The property has no setter, so code can only read the row collection through it.
        /// </summary>
        public object grdprpsecsum_GridData { get { return this.GetValue(grdprpsecsum_GridData_Property); } }

        public MMPetrofrac_Proper_Proper_ViewModel()
        {
        }
        /// <summary>
        /// Row type named by ItemType above. Its declarations are registered against this nested
        /// type, not the outer view model, so a row property added elsewhere would not appear on
        /// the rows.
        /// </summary>
        public class grdprpsecsum_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Maps the row's PM_SOLU_WATE entry to one of six options. The single variable's Name
            /// is the link, and every option's Values entry names it by that same string. Choosing
            /// an option writes its digit as a string, so "3 - No correction" sets the variable to
            /// "3".
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPM_SOLU_WATE_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate.cboPM_SOLU_WATE_MultiMap), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvMultiMapProperty()
                {Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                            DataPath = "@main.Input.PM_SOLU_WATE.@x"
                        }
                     },
                 Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Each option carries literal Display text and a DisplayResourceKey
                            // built from that text, with spaces and the dash turned into
                            // underscores. For example, "0 - Saturated steam table" becomes
                            // "..._Display_0___Saturated_steam_table". Editing the text needs a
                            // matching key change.
                            Display = "0 - Saturated steam table", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option Values are numbered from 1 while stored values start
                                    // at 0, so each option suffix is the stored digit plus one.
                                    // MultiMapOption_1 writes "0", and MultiMapOption_6 writes
                                    // "5".
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "0"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "1 - Saturated primary package", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "1"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "2 - Unsaturated primary package", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "2"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "3 - No correction", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "3"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "4 - Water solubility is one", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "4"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "5 - Unsaturated steam", 
                            DisplayResourceKey = "MMPetrofrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
                            Value = "cboPM_SOLU_WATE_MultiMapOption_6",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // This is the last of the six codes. Adding a code means
                                    // adding another option with its own Value, resource key and a
                                    // Values entry naming the same variable.
                                    Variable = "cboPM_SOLU_WATE_PM_SOLU_WATE",
                                    Value = "5"
                                }
                            }
                        },
                    }
            });
            public object cboPM_SOLU_WATE_MultiMap { get { return this.GetValue(cboPM_SOLU_WATE_MultiMap_Property); } }
            public static readonly CxvPropertyDeclaration cboPM_HENRY_COM_PM_HENRY_COM_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate.cboPM_HENRY_COM_PM_HENRY_COM), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.VarArray2, DataPath = "@main.Input.PM_HENRY_COM.@x" });
            public object cboPM_HENRY_COM_PM_HENRY_COM { get { return this.GetValue(cboPM_HENRY_COM_PM_HENRY_COM_Property); } }
            public static readonly CxvPropertyDeclaration _cboOptSet_pm_opsetname__Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate._cboOptSet_pm_opsetname_), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.VarArray2, DataPath = "@main.Input.PM_OPSETNAME.@x" });
            public object _cboOptSet_pm_opsetname_ { get { return this.GetValue(_cboOptSet_pm_opsetname__Property); } }
            public static readonly CxvPropertyDeclaration _cboFreewatr_pm_free_wate__Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate._cboFreewatr_pm_free_wate_), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.VarArray2, DataPath = "@main.Input.PM_FREE_WATE.@x" });
            public object _cboFreewatr_pm_free_wate_ { get { return this.GetValue(_cboFreewatr_pm_free_wate__Property); } }
            /// <summary>
            /// Reads the row's own entry of PM_STAGE1, the same node whose children set the grid's
            /// row count.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate.MMSpinBox1_var1), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.PM_STAGE1.@x" });
            public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }
            /// <summary>
            /// PM_STAGE2 is indexed by the same x that is counted from PM_STAGE1's children.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate.MMSpinBox2_var1), typeof(MMPetrofrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.PM_STAGE2.@x" });
            public object MMSpinBox2_var1 { get { return this.GetValue(MMSpinBox2_var1_Property); } }

            public grdprpsecsum_GridData_ItemTemplate()
            {
            }
        }
    }
}
