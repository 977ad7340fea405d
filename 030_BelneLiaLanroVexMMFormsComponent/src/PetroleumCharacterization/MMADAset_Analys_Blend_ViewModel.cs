/*
 * Declares view-model properties for a grid of per-row blend settings, all bound to data under
 * "@main.Blend Options.Input". The outer vector property sets its rows from the children of
 * PROP_NAME, names its index basis y and gives the nested template as the row type. Each of the
 * template's four declarations ends its data path in ".@y", so one row's fields point at the same
 * index across PROP_NAME, EXTRAPOLATE, BLEND_OPTION and BLEND_METHOD. Every property shown is
 * read-only and returns whatever GetValue holds for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    public class MMADAset_Analys_Blend_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Rows follow the child count under PROP_NAME, with UseChildId set. The name "y" given
        /// here must match the ".@y" segment in every item-template path, or those paths no longer
        /// name this index.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
        	CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMADAset_Analys_Blend_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Blend Options.Input.PROP_NAME", UseChildId = true } });  
        /// <summary>
        /// Typed as object and has no setter, so callers get the value produced for the vector
        /// declaration and cannot assign to it here.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row type for the grid, named by ItemType in the vector declaration above; its paths are
        /// only meaningful with the y index that declaration supplies.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads PROP_NAME at the row's index and is the one item declaration that sets
            /// ExposeAs, here to Symbol.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_PPROP_Property =
				CxvPropertyDeclaration.Register("MMComboBox1_PPROP", typeof(MMADAset_Analys_Blend_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Symbol, DataPath = "@main.Blend Options.Input.PROP_NAME.@y" });  
            /// <summary>
            /// Pairs two labels with stored values for EXTRAPOLATE at the row index: "Yes" with YES
            /// and "No" with NO. Each option's Value is a separate identifier string, not the
            /// stored value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property =
				CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMADAset_Analys_Blend_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Blend Options.Input.EXTRAPOLATE.@y" } }, Options = { new CxvMultiMapOption { Display = "Yes", Value = "MMComboBox3_MultiMapOption_1", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Yes", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "YES" } } }, new CxvMultiMapOption { Display = "No", Value = "MMComboBox3_MultiMapOption_2", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_No", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "NO" } } } } });  
            /// <summary>
            /// Plain variable on BLEND_OPTION at the row index, with no ExposeAs and no option
            /// list, unlike its neighbours.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
				CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMADAset_Analys_Blend_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Blend Options.Input.BLEND_OPTION.@y" });  
            /// <summary>
            /// Four options, each writing one value to MMComboBox2_var1 on BLEND_METHOD; for
            /// example, the third option, labelled "Mole", pairs with MOLE.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
				CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMADAset_Analys_Blend_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Blend Options.Input.BLEND_METHOD.@y" } }, Options = { new CxvMultiMapOption { Display = "StdVol", Value = "MMComboBox2_MultiMapOption_1", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_StdVol", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "STDVOL" } } }, new CxvMultiMapOption { Display = "Mass", Value = "MMComboBox2_MultiMapOption_2", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mass", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "MASS" } } }, new CxvMultiMapOption { Display = "Mole", Value = "MMComboBox2_MultiMapOption_3", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_Mole", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "MOLE" } } }, new CxvMultiMapOption { Display = "User", Value = "MMComboBox2_MultiMapOption_4", DisplayResourceKey = "MMADAset_Analys_Blend_ViewModel__CxvMultiMapOption_Display_User", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "USER" } } } } });   

            public object MMComboBox1_PPROP
            {
                get
                {
                    return GetValue(MMComboBox1_PPROP_Property);
                }
            }
            public object MMComboBox3_MultiMap
            {
                get
                {
                    return GetValue(MMComboBox3_MultiMap_Property);
                }
            }
            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }
            public object MMComboBox2_MultiMap
            {
                get
                {
                    return GetValue(MMComboBox2_MultiMap_Property);
                }
            }
        }
    }
}
