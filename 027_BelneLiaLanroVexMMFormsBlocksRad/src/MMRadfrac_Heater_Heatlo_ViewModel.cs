/*
 * Declares the bindings behind a heat-loss tab page. Each static CxvPropertyDeclaration pairs a
 * property name and owner type with a descriptor whose DataPath points into the "@main.Input" or
 * "@main.CC Nodes" tree. Each read-only property returns GetValue of its own declaration, and no
 * setters or methods are declared. Scalar fields, a two-way choice mapped onto OPT_HTLS and a
 * per-row grid sit side by side and share no mutable state. Grid cells come from the nested item
 * template, whose paths end in "@y", the index name the grid declaration sets.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Heater_Heatlo_ViewModel : MMTabPageViewModel
    {        
		/// <summary>
		/// A group-box descriptor with no input DataPath of its own, only the logical test on the
		/// GESECHTLOSS flag under CC Nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSum_state_Property = CxvPropertyDeclaration.Register("fraSum_state", typeof(MMRadfrac_Heater_Heatlo_ViewModel), new CxvGroupBoxProperty
        {
                 IsEnabledCondition = new CxvLogicalTest
                {
                     DataPath = "@main.CC Nodes.GESECHTLOSS"
 
                }
        });


        public object  fraSum_state
        {
            get { return this.GetValue(fraSum_state_Property); }
        }
		/// <summary>
		/// Binds HTLOSS_VAP_S as a whole and has no enabling test. The row template's
		/// MMTextBox2_var1 binds one child of the same node, HTLOSS_VAP_S.@y.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register ("MMLBUText1_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvVariableProperty 
                {
                   DataPath ="@main.Input.HTLOSS_VAP_S"

                });

        public object  MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

		/// <summary>
		/// Same pattern for HTLOSS_SEC: this binds the whole node, while txtHTLOSS_SEC_var1 in the
		/// row template binds one child per row.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuHTLOSS_SEC_var1_Property = CxvPropertyDeclaration.Register ("lbtuHTLOSS_SEC_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvVariableProperty 
                {
                   DataPath ="@main.Input.HTLOSS_SEC"

                });

        public object  lbtuHTLOSS_SEC_var1
        {
            get { return this.GetValue(lbtuHTLOSS_SEC_var1_Property); }
        }
		public static readonly CxvPropertyDeclaration grdHeatLoss_GridData_Property = CxvPropertyDeclaration.Register("grdHeatLoss_GridData", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvVectorProperty 
                {
                                IndexBasis = new CxvChildCountIndexBasis ()
                                {
                                    Name ="y",
                                    DataPath="@main.Input.HTLOSS_STAG1",
                                    UseChildId =true        
                                },                                        ItemType = typeof(grdHeatLoss_GridData_ItemTemplate)                });

        public object  grdHeatLoss_GridData
        {
            get { return this.GetValue(grdHeatLoss_GridData_Property); }
        }

		/// <summary>
		/// Maps one choice onto OPT_HTLS. Each option lists the variable values it stands for, so
		/// "Entire column" pairs with OPT_HTLS = COLUMN and "Column sections" pairs with SECTION.
		/// </summary>
		public static readonly CxvPropertyDeclaration OptLiq_MultiMap_Property = CxvPropertyDeclaration.Register("OptLiq_MultiMap", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvMultiMapProperty 
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable
                        {
                            // This Name is the key that the options' CxvMultiMapValue entries give
                            // in Variable. The string "OptLiq_var1" appears in three places here
                            // and must match in all of them.
                            Name = "OptLiq_var1",
                            DataPath = "@main.Input.OPT_HTLS",
                        },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption
                        {
							// Display holds the label text and DisplayResourceKey names a resource
							// entry for it. Value is the option's own identifier,
							// "OptLiq_MultiMapOption_1", which is distinct from the COLUMN value
							// it maps to.
							Display = "Entire column",
							DisplayResourceKey = "MMRadfrac_Heater_Heatlo_ViewModel__CxvMultiMapOption_Display_Entire_column",
                            Value = "OptLiq_MultiMapOption_1",
                        
                            Values = 
                            { 
                                new CxvMultiMapValue
                                {
                                    // Ties this option to OPT_HTLS through the variable name
                                    // declared above.
                                    Variable = "OptLiq_var1",
                                    Value = "COLUMN",
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
							Display = "Column sections",
							DisplayResourceKey = "MMRadfrac_Heater_Heatlo_ViewModel__CxvMultiMapOption_Display_Column_sections",
                            Value = "OptLiq_MultiMapOption_2",
                        
                            Values = 
                            { 
                                new CxvMultiMapValue
                                {
                                    // The second option differs from the first only in its label,
                                    // its identifier and this SECTION value.
                                    Variable = "OptLiq_var1",
                                    Value = "SECTION",
                                },
                            }
                        },
                    }
                });



        public object  OptLiq_MultiMap
        {
            get { return this.GetValue(OptLiq_MultiMap_Property); }
        }
		/// <summary>
		/// HTLOSS_VAP_C and HTLOSS_LIQ_C (below) share the GECOLHTLOSS test, so both column fields
		/// are governed by the same flag.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register ("MMLBUText2_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvVariableProperty 
                {
                   DataPath ="@main.Input.HTLOSS_VAP_C",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.GECOLHTLOSS"

                    }
                });

        public object  MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register ("MMLBUText7_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel),  new
                CxvVariableProperty 
                {
                   DataPath ="@main.Input.HTLOSS_LIQ_C",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.GECOLHTLOSS"

                    }
                });

        public object  MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
        }
        public class grdHeatLoss_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel.grdHeatLoss_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.HTLOSS_VAP_S.@y"
                    });
            public object MMTextBox2_var1 {
                get {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
			/// <summary>
			/// This and spnHTLOSS_STAG1_var1 both bind HTLOSS_STAG1.@y. The second differs only by
			/// ExposeAs Stream, so the same row value is offered in two forms.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnHTLOSS_STAG1a_var1_Property = CxvPropertyDeclaration.Register("spnHTLOSS_STAG1a_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel.grdHeatLoss_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.HTLOSS_STAG1.@y"
                    });
            public object spnHTLOSS_STAG1a_var1 {
                get {
                    return this.GetValue(spnHTLOSS_STAG1a_var1_Property);
                }
            }
		public static readonly CxvPropertyDeclaration spnHTLOSS_STAG1_var1_Property = CxvPropertyDeclaration.Register("spnHTLOSS_STAG1_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel.grdHeatLoss_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs =BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Stream,DataPath ="@main.Input.HTLOSS_STAG1.@y"
                    });
            public object spnHTLOSS_STAG1_var1 {
                get {
                    return this.GetValue(spnHTLOSS_STAG1_var1_Property);
                }
            }
			public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register("spnEnd_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel.grdHeatLoss_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.HTLOSS_STAG2.@y"
                    });
            public object spnEnd_var1 {
                get {
                    return this.GetValue(spnEnd_var1_Property);
                }
            }
			/// <summary>
			/// Per-row child of HTLOSS_SEC, the node that lbtuHTLOSS_SEC_var1 binds as a whole.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtHTLOSS_SEC_var1_Property = CxvPropertyDeclaration.Register("txtHTLOSS_SEC_var1", typeof(MMRadfrac_Heater_Heatlo_ViewModel.grdHeatLoss_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.HTLOSS_SEC.@y"
                    });
            public object txtHTLOSS_SEC_var1 {
                get {
                    return this.GetValue(txtHTLOSS_SEC_var1_Property);
                }
            }

		}

    }
}
