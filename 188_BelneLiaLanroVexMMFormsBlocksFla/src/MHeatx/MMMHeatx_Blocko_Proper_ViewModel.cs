/*
 * Declares the view model for a tab page that holds a grid whose rows each edit a set of input
 * values. The outer class registers one vector property. Its item type is the nested row template,
 * and its index basis is named y over the @main.Input.SOPSETNAME path. The row template registers
 * its column properties with data paths ending in @y, so each row's values resolve against the
 * index that basis supplies. Every property here is a read-only wrapper over GetValue.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    public class MMMHeatx_Blocko_Proper_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdFeedProducts_GridData_Property = CxvPropertyDeclaration.Register("grdFeedProducts_GridData", typeof(MMMHeatx_Blocko_Proper_ViewModel), new CxvVectorProperty(){ItemType = typeof(grdFeedProducts_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){Name = "y", DataPath = "@main.Input.SOPSETNAME", UseChildId = true}});
        /// <summary>
        /// No setter is exposed, so the grid value is only read here, through GetValue on the
        /// registered declaration.
        /// </summary>
        public object grdFeedProducts_GridData
        {
            get { return GetValue(grdFeedProducts_GridData_Property); }
        }

        public MMMHeatx_Blocko_Proper_ViewModel()
        {
        }

        public class grdFeedProducts_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the same path as MMComboBox1_0_var1 below but is exposed as Enum rather than
            /// Edit, so two columns present one value in different ways.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.SOPSETNAME.@y"});
            /// <summary>
            /// Each option pairs its Value key with a stored value for MMComboBox4_var1, which is
            /// bound to STRUE_COMPS. MMComboBox4_MultiMapOption_1 maps to "YES" and
            /// MMComboBox4_MultiMapOption_2 maps to "NO". DisplayResourceKey names the resource
            /// entry for each label.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty(){Variables = { new CxvMultiMapVariable(){Name = "MMComboBox4_var1", DataPath = "@main.Input.STRUE_COMPS.@y"}}, Options = { new CxvMultiMapOption(){Display = "True components", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_True_components", Value = "MMComboBox4_MultiMapOption_1", Values = { new CxvMultiMapValue(){Variable = "MMComboBox4_var1", Value = "YES"}}}, new CxvMultiMapOption(){Display = "Apparent components", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components", Value = "MMComboBox4_MultiMapOption_2", Values = { new CxvMultiMapValue(){Variable = "MMComboBox4_var1", Value = "NO"}}}}});
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.SCHEMISTRY.@y"});
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.SHENRY_COMPS.@y"});
            /// <summary>
            /// Option keys and stored values are offset by one. MMComboBox1_3_MultiMapOption_1 maps
            /// to "0" and MMComboBox1_3_MultiMapOption_6 maps to "5", matching the leading digit of
            /// each Display text. Stored values are strings, so adding an option needs a new key, a
            /// new string value and a new resource key.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_3_MultiMap", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty(){Variables = { new CxvMultiMapVariable(){Name = "MMComboBox1_3_var1", DataPath = "@main.Input.SSOLU_WATER.@y"}}, Options = { new CxvMultiMapOption(){Display = "0 - Saturated steam table", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", Value = "MMComboBox1_3_MultiMapOption_1", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "0"}}}, new CxvMultiMapOption(){Display = "1 - Saturated primary package", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", Value = "MMComboBox1_3_MultiMapOption_2", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "1"}}}, new CxvMultiMapOption(){Display = "2 - Unsaturated primary package", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", Value = "MMComboBox1_3_MultiMapOption_3", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "2"}}}, new CxvMultiMapOption(){Display = "3 - No correction", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction", Value = "MMComboBox1_3_MultiMapOption_4", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "3"}}}, new CxvMultiMapOption(){Display = "4 - Water solubility is one", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", Value = "MMComboBox1_3_MultiMapOption_5", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "4"}}}, new CxvMultiMapOption(){Display = "5 - Unsaturated steam", DisplayResourceKey = "MMMHeatx_Blocko_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", Value = "MMComboBox1_3_MultiMapOption_6", Values = { new CxvMultiMapValue(){Variable = "MMComboBox1_3_var1", Value = "5"}}}}});
            public static readonly CxvPropertyDeclaration MMComboBox1_2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.SFREE_WATER.@y"});
            public static readonly CxvPropertyDeclaration MMComboBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Edit, DataPath = "@main.Input.SOPSETNAME.@y"});

            public object MMComboBox5_var1
            {
                get { return GetValue(MMComboBox5_var1_Property); }
            }

            public object MMComboBox4_MultiMap
            {
                get { return GetValue(MMComboBox4_MultiMap_Property); }
            }

            public object MMComboBox3_var1
            {
                get { return GetValue(MMComboBox3_var1_Property); }
            }

            public object MMComboBox2_var1
            {
                get { return GetValue(MMComboBox2_var1_Property); }
            }

            public object MMComboBox1_3_MultiMap
            {
                get { return GetValue(MMComboBox1_3_MultiMap_Property); }
            }

            public object MMComboBox1_2_var1
            {
                get { return GetValue(MMComboBox1_2_var1_Property); }
            }

            public object MMComboBox1_0_var1
            {
                get { return GetValue(MMComboBox1_0_var1_Property); }
            }

            public grdFeedProducts_GridData_ItemTemplate()
            {
            }
        }
    }
}
