/*
 * Declares the bindings for a tab page that lists inlet and outlet stages in two grids. Each grid
 * is a CxvVectorProperty whose index basis, named "y", is read from H_FEED_STAGE or H_PROD_STAGE.
 * Each grid's nested item template binds per-row paths ending in "@y". Inlet cells share the
 * LCHFEEDS enabling test and outlet cells share LCHPRODS. The grids share no state and declare no
 * setters, so every value is read through GetValue on its registered declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Heater_Heatst_ViewModel : MMTabPageViewModel
    {        
		public static readonly CxvPropertyDeclaration grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMRadfrac_Heater_Heatst_ViewModel),  new
                CxvVectorProperty 
                {
                                IndexBasis = new CxvChildCountIndexBasis ()
                                {
                                    Name ="y",
                                    DataPath="@main.Input.H_FEED_STAGE",
                                    UseChildId =true        
                                },                                        ItemType = typeof(grdInlet_GridData_ItemTemplate)                });

        public object  grdInlet_GridData
        {
            get { return this.GetValue(grdInlet_GridData_Property); }
        }
		/// <summary>
		/// The outlet grid is indexed from H_PROD_STAGE and reuses the index name "y". Its rows use
		/// a separate template type, grdOutlet_GridData_ItemTemplate.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMRadfrac_Heater_Heatst_ViewModel),  new
                CxvVectorProperty 
                {
                                IndexBasis = new CxvChildCountIndexBasis ()
                                {
                                    Name ="y",
                                    DataPath="@main.Input.H_PROD_STAGE",
                                    UseChildId =true        
                                },                                        ItemType = typeof(grdOutlet_GridData_ItemTemplate)                });

        public object  grdOutlet_GridData
        {
            get { return this.GetValue(grdOutlet_GridData_Property); }
        }
        /// <summary>
        /// Inlet row: both cells bind H_FEED_STAGE.@y and are enabled by the same LCHFEEDS test.
        /// </summary>
        public class grdInlet_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Exposed as InlineDisplay with DisplayedCase.DisplayNames. spnFEED_STAGE_var1 below
			/// binds the same path without either setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtFEED_STAGE_var1", typeof(MMRadfrac_Heater_Heatst_ViewModel.grdInlet_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs =BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.InlineDisplay,DataPath ="@main.Input.H_FEED_STAGE.@y",
                    DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.DisplayNames,
                         IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.LCHFEEDS"

                        }
                    });
            public object txtFEED_STAGE_var1 {
                get {
                    return this.GetValue(txtFEED_STAGE_var1_Property);
                }
            }
			public static readonly CxvPropertyDeclaration spnFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnFEED_STAGE_var1", typeof(MMRadfrac_Heater_Heatst_ViewModel.grdInlet_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.H_FEED_STAGE.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.LCHFEEDS"

                        }
                    });
            public object spnFEED_STAGE_var1 {
                get {
                    return this.GetValue(spnFEED_STAGE_var1_Property);
                }
            }

		}
        /// <summary>
        /// Outlet row: all three cells share the LCHPRODS test, so one flag governs the whole row.
        /// </summary>
        public class grdOutlet_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Plain binding of H_PROD_STAGE.@y, with no ExposeAs or DisplayedCase setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnPROD_STAGE_var1", typeof(MMRadfrac_Heater_Heatst_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.H_PROD_STAGE.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.LCHPRODS"

                        }
                    });
            public object spnPROD_STAGE_var1 {
                get {
                    return this.GetValue(spnPROD_STAGE_var1_Property);
                }
            }
			/// <summary>
			/// Same H_PROD_STAGE.@y path as spnPROD_STAGE_var1, but exposed as InlineDisplay with
			/// display names.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", typeof(MMRadfrac_Heater_Heatst_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs =BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.InlineDisplay,DataPath ="@main.Input.H_PROD_STAGE.@y",
                    DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.DisplayNames,
                         IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.LCHPRODS"

                        }
                    });
            public object txtPROD_STAGE_var1 {
                get {
                    return this.GetValue(txtPROD_STAGE_var1_Property);
                }
            }
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMRadfrac_Heater_Heatst_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvVariableProperty {
                    DataPath ="@main.Input.H_PROD_STAG2.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.LCHPRODS"

                        }
                    });
            public object MMSpinBox1_var1 {
                get {
                    return this.GetValue(MMSpinBox1_var1_Property);
                }
            }

		}

    }
}
