namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Stream_Lib {
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMStreamLib_Input_Specif_ViewModel : MMTabPageViewModel {

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LIB_ID.@caseno",
                DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Active,
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = "caseno",
                    Operator = CxvLogicalOperator.NotEqual
                }
            }
        );

        public object MMLBUText1_var1 {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame2_state",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = "caseno",
                    Operator = CxvLogicalOperator.NotEqual
                },
                DisabledPrompt = Localization.Properties.Resources.DisabledPrompt_1
            }
        );

        public object MMFrame2_state {
            get { return this.GetValue(MMFrame2_state_Property); }
        }

        public static readonly CxvPropertyDeclaration MMScrollArea4_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea4_GridData",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea4_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.TRANS_C1.@caseno",
                    UseChildId = true
                }
            }
        );

        public object MMScrollArea4_GridData {
            get { return this.GetValue(MMScrollArea4_GridData_Property); }
        }

        public class MMScrollArea4_GridData_ItemTemplate : MMViewModel {

            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_var1",
                typeof(MMStreamLib_Input_Specif_ViewModel.MMScrollArea4_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.TRANS_C2.@caseno.@y",
                    DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Active
				}
            );

            public object MMTextBox5_var1 {
                get { return this.GetValue(MMTextBox5_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_var1",
                typeof(MMStreamLib_Input_Specif_ViewModel.MMScrollArea4_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Text,
					DataPath = "@main.Input.TRANS_C1.@caseno.@y"
				}
            );

            public object MMComboBox2_var1 {
                get { return this.GetValue(MMComboBox2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration Arrow_var_Property = CxvPropertyDeclaration.Register(
                "Arrow_var",
                typeof(MMStreamLib_Input_Specif_ViewModel.MMScrollArea4_GridData_ItemTemplate),
                new CxvParameterProperty
                {
                    IsReadOnly = true,
                    Parameter = "ArrowText"
                }
            );

            public object Arrow_var {
                get { return this.GetValue(Arrow_var_Property); }
            }

            public string ArrowText {
                get { return "    ----->"; }
            }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "caseno"
            }
        );

        public object MMMenuButton1_var2 {
            get { return this.GetValue(MMMenuButton1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_state",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = "caseno",
                    Operator = CxvLogicalOperator.NotEqual
                },
                DisabledPrompt = Localization.Properties.Resources.DisabledPrompt_2
            }
        );

        public object MMFrame1_state {
            get { return this.GetValue(MMFrame1_state_Property); }
        }

        public static readonly CxvPropertyDeclaration lblSubstream_var1_Property = CxvPropertyDeclaration.Register(
            "lblSubstream_var1",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SUBSTREAMS.@colno"
            }
        );

        public object lblSubstream_var1 {
            get { return this.GetValue(lblSubstream_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration cbStr_Opt_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cbStr_Opt_MultiMap",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "cbStr_Opt_var1",
                        DataPath = "@main.Input.STR_OPT.@caseno"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "All streams",
                        DisplayResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_All_streams",
                        Value = "cbStr_Opt_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cbStr_Opt_var1",
                                Value = "ALL"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Include stream",
                        DisplayResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Include_stream",
                        Value = "cbStr_Opt_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cbStr_Opt_var1",
                                Value = "INCLUDE"
                            }
                        }
                    }
                }
            }
        );

        public object cbStr_Opt_MultiMap {
            get { return this.GetValue(cbStr_Opt_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.STATE.@caseno"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        Display = "Temperature & pressure",
                        DisplayResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "TP"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature & vapor fraction",
                        DisplayResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "TV"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pressure & vapor fraction",
                        DisplayResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "PV"
                            }
                        }
                    }
                }
            }
        );

        public object MMComboBox1_MultiMap {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration SAsubstrm_GridData_Property = CxvPropertyDeclaration.Register(
            "SAsubstrm_GridData",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(SAsubstrm_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.Input.SUBSTREAMS.@caseno",
                    UseChildId = true
                }
            }
        );

        public object SAsubstrm_GridData {
            get { return this.GetValue(SAsubstrm_GridData_Property); }
        }

        public class SAsubstrm_GridData_ItemTemplate : MMViewModel {

            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox4_var1",
                typeof(MMStreamLib_Input_Specif_ViewModel.SAsubstrm_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Text,
					DataPath = "@main.Input.SUBSTREAMS.@caseno.@x"
				}
            );

            public object MMComboBox4_var1 {
                get { return this.GetValue(MMComboBox4_var1_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration SAcomps_GridData_Property = CxvPropertyDeclaration.Register(
            "SAcomps_GridData",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(SAcomps_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.Input.COMPS.@caseno",
                    UseChildId = true
                }
            }
        );

        public object SAcomps_GridData {
            get { return this.GetValue(SAcomps_GridData_Property); }
        }

        public class SAcomps_GridData_ItemTemplate : MMViewModel {

            public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox5_var1",
                typeof(MMStreamLib_Input_Specif_ViewModel.SAcomps_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Text,
					DataPath = "@main.Input.COMPS.@caseno.@x"
				}
            );

            public object MMComboBox5_var1 {
                get { return this.GetValue(MMComboBox5_var1_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration lblComps_var1_Property = CxvPropertyDeclaration.Register(
            "lblComps_var1",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.COMPS.@colno"
            }
        );

        public object lblComps_var1 {
            get { return this.GetValue(lblComps_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CASE.@caseno",
                DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Active,
                IsEnabledCondition = new CxvLogicalTest
                {
                    Parameter = "caseno",
                    Operator = CxvLogicalOperator.NotEqual
                }
            }
        );

        public object MMLBUText2_var1 {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.CASE",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Case No:",
                CreateNewPromptResourceKey = "MMStreamLib_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_No_",
                CompletePaths = 
                {
                    "SPEC"
                }
            }
        );

        public object MMMenuButton1_var1 {
            get { return this.GetValue(MMMenuButton1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration SAstream_GridData_Property = CxvPropertyDeclaration.Register(
            "SAstream_GridData",
            typeof(MMStreamLib_Input_Specif_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(SAstream_GridData_ItemTemplate),
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.STRM.@caseno"
                },
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.Input.STREAMS.@caseno",
                    UseChildId = true
                }
            }
        );

        public object SAstream_GridData {
            get { return this.GetValue(SAstream_GridData_Property); }
        }

        public class SAstream_GridData_ItemTemplate : MMViewModel {

            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox3_var1",
                typeof(MMStreamLib_Input_Specif_ViewModel.SAstream_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Text,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.STRM.@caseno"
                    },
                    DataPath = "@main.Input.STREAMS.@caseno.@x"
                }
            );

            public object MMComboBox3_var1 {
                get { return this.GetValue(MMComboBox3_var1_Property); }
            }
        }
    }
}
