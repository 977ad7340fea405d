namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    ///     Resource ViewModel ID: MMMultifrac_Result_ColUtl.xaml/MMPopulate_ViewModel
    /// </summary>
    public class MMMultifrac_Result_ColUtl_ViewModel: MMTabPageViewModel
    {
        /// <summary>
        ///     Backing data for the _MMFrame1_utl_id property 
        /// </summary>
        public static readonly CxvPropertyDeclaration _MMFrame1_utl_id_Property = CxvPropertyDeclaration.Register("_MMFrame1_utl_id", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvParameterProperty { Parameter = "_utl_id_rc" });

        /// <summary>
        ///     Backing data for the _MMFrame1_col_id property 
        /// </summary>
        public static readonly CxvPropertyDeclaration _MMFrame1_col_id_Property = CxvPropertyDeclaration.Register("_MMFrame1_col_id", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvParameterProperty { Parameter = "_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText13_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COND_CO2RATE.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText12_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.REB_CO2RATE.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText11_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.REB_USAGE.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText10_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COND_USAGE.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText7_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.REB_COST.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText6_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.REB_UTIL.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText5_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COND_UTIL.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText4_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COND_COST.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText3_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.REB_UTL_DUTY.@_col_id" });

        /// <summary>
        ///     Backing data for the MMLBUText2_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CON_UTL_DUTY.@_col_id" });

        /// <summary>
        ///     Backing data for the MMAdvCombo2_ref property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_ref", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvParameterProperty { Parameter = "_col_id" });

        /// <summary>
        ///     Backing data for the MMAdvCombo2_colno property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_colno_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_colno", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.COND_USAGE", SelectedItemBinding = "MMAdvCombo2_ref.Value", CreateNewPrompt = "Column:", CreateNewPromptResourceKey = "MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Column_" });

        /// <summary>
        ///     Backing data for the MMAdvCombo1_ref property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_ref_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_ref", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvParameterProperty { Parameter = "_utl_id_rc" });

        /// <summary>
        ///     Backing data for the MMAdvCombo1_utlno property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_utlno_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_utlno", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.UTL_COLUSG.@_col_id", SelectedItemBinding = "MMAdvCombo1_ref.Value", CreateNewPrompt = "Utility:", CreateNewPromptResourceKey = "MMMultifrac_Result_ColUtl_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_" });

        /// <summary>
        ///     Backing data for the MMLBUText14_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLCO2RA.@_col_id.@_utl_id_rc" });

        /// <summary>
        ///     Backing data for the MMLBUText9_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLUSG.@_col_id.@_utl_id_rc" });

        /// <summary>
        ///     Backing data for the MMLBUText8_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLCOST.@_col_id.@_utl_id_rc" });

        /// <summary>
        ///     Backing data for the MMLBUText1_var1 property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLDUTY.@_col_id.@_utl_id_rc" });

        /// <summary>
        ///     Backing data for the MMScrollArea1_GridData property 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMultifrac_Result_ColUtl_ViewModel), new CxvVectorProperty { ItemType = typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.UTL_COLUSG.@_col_id.@_utl_id_rc", UseChildId = true, Name = "y" } });

        /// <summary>
        ///     _MMFrame1_utl_id
        /// </summary>
        public object _MMFrame1_utl_id => GetValue(_MMFrame1_utl_id_Property);

        /// <summary>
        ///     _MMFrame1_col_id
        /// </summary>
        public object _MMFrame1_col_id => GetValue(_MMFrame1_col_id_Property);

        /// <summary>
        ///     MMLBUText13_var1
        /// </summary>
        public object MMLBUText13_var1 => GetValue(MMLBUText13_var1_Property);

        /// <summary>
        ///     MMLBUText12_var1
        /// </summary>
        public object MMLBUText12_var1 => GetValue(MMLBUText12_var1_Property);

        /// <summary>
        ///     MMLBUText11_var1
        /// </summary>
        public object MMLBUText11_var1 => GetValue(MMLBUText11_var1_Property);

        /// <summary>
        ///     MMLBUText10_var1
        /// </summary>
        public object MMLBUText10_var1 => GetValue(MMLBUText10_var1_Property);

        /// <summary>
        ///     MMLBUText7_var1
        /// </summary>
        public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);

        /// <summary>
        ///     MMLBUText6_var1
        /// </summary>
        public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);

        /// <summary>
        ///     MMLBUText5_var1
        /// </summary>
        public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);

        /// <summary>
        ///     MMLBUText4_var1
        /// </summary>
        public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

        /// <summary>
        ///     MMLBUText3_var1
        /// </summary>
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

        /// <summary>
        ///     MMLBUText2_var1
        /// </summary>
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

        /// <summary>
        ///     MMAdvCombo2_ref
        /// </summary>
        public object MMAdvCombo2_ref => GetValue(MMAdvCombo2_ref_Property);

        /// <summary>
        ///     MMAdvCombo2_colno
        /// </summary>
        public object MMAdvCombo2_colno => GetValue(MMAdvCombo2_colno_Property);

        /// <summary>
        ///     MMAdvCombo1_ref
        /// </summary>
        public object MMAdvCombo1_ref => GetValue(MMAdvCombo1_ref_Property);

        /// <summary>
        ///     MMAdvCombo1_utlno
        /// </summary>
        public object MMAdvCombo1_utlno => GetValue(MMAdvCombo1_utlno_Property);

        /// <summary>
        ///     MMLBUText14_var1
        /// </summary>
        public object MMLBUText14_var1 => GetValue(MMLBUText14_var1_Property);

        /// <summary>
        ///     MMLBUText9_var1
        /// </summary>
        public object MMLBUText9_var1 => GetValue(MMLBUText9_var1_Property);

        /// <summary>
        ///     MMLBUText8_var1
        /// </summary>
        public object MMLBUText8_var1 => GetValue(MMLBUText8_var1_Property);

        /// <summary>
        ///     MMLBUText1_var1
        /// </summary>
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);

        /// <summary>
        ///     MMScrollArea1_GridData
        /// </summary>
        public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

        public class MMScrollArea1_GridData_ItemTemplate: MMViewModel
        {
            /// <summary>
            ///     Backing data for the MMTextBox5_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLCO2RA.@_col_id.@_utl_id_rc.@y" });

            /// <summary>
            ///     Backing data for the MMTextBox4_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLUSG.@_col_id.@_utl_id_rc.@y" });

            /// <summary>
            ///     Backing data for the MMTextBox3_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLCOST.@_col_id.@_utl_id_rc.@y" });

            /// <summary>
            ///     Backing data for the MMTextBox2_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.UTL_COLDUTY.@_col_id.@_utl_id_rc.@y" });

            /// <summary>
            ///     Backing data for the MMTextBox1_var1 property
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_Result_ColUtl_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Input, DataPath = "@main.Output.UTL_COLUSG.@_col_id.@_utl_id_rc.@y" });

            /// <summary>
            ///     MMTextBox5_var1
            /// </summary>
            public object MMTextBox5_var1 => GetValue(MMTextBox5_var1_Property);

            /// <summary>
            ///     MMTextBox4_var1
            /// </summary>
            public object MMTextBox4_var1 => GetValue(MMTextBox4_var1_Property);

            /// <summary>
            ///     MMTextBox3_var1
            /// </summary>
            public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);

            /// <summary>
            ///     MMTextBox2_var1
            /// </summary>
            public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);

            /// <summary>
            ///     MMTextBox1_var1
            /// </summary>
            public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);
        }
    }
}
