/*
 * Defines the view model for a tab page with an outlet grid, and the page class that uses it. The
 * grid is a vector property over the node @main.Input.PROD_PHASE: its index basis counts that
 * node's children, uses their child ids, and names the index y. Each row is an instance of the
 * nested item template. Both of a row's properties point at the same per-row path
 * @main.Input.PROD_PHASE.@y, where @y matches the index name. One shows the value as text, the
 * other as a phase drop-down, and each is enabled by its own CC Nodes flag.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Aspen3iConfigurationHelper;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_Setup_Stream_ViewModel:MMTabPageViewModel
	{
        public object grdOutlet_GridData
		{
			get
			{
				return this.GetValue(grdOutlet_GridData_Property);
			}
		}

        /// <summary>
        /// Assigned only in the static constructor below. The language runs that constructor before
        /// the first access to the class, so the getter above never reads an unregistered
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property;

      	public MMRCSTR_Setup_Stream_ViewModel() {}

        static MMRCSTR_Setup_Stream_ViewModel()
        {
            // ItemType makes every row a grdOutlet_GridData_ItemTemplate. The index basis Name "y"
            // is what the row paths refer to as "@y". Because UseChildId is true, a row is keyed
            // by the child's id rather than by a plain position.
            grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMRCSTR_Setup_Stream_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdOutlet_GridData_ItemTemplate),
                IndexBasis =
                    new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Input.PROD_PHASE",
                        UseChildId = true,
                        Name = "y"
                    }
            });
        }

 		/// <summary>
 		/// Per-row view model. Its two declarations are registered in its own static constructor,
 		/// apart from the outer class, and are read back through GetValue in the getters below.
 		/// </summary>
 		public class grdOutlet_GridData_ItemTemplate:MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property;
			public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;

			public object txtPROD_STAGE_var1
			{
				get
				{
					return this.GetValue(txtPROD_STAGE_var1_Property);
				}
			}

			public object cboPhase_MultiMap
			{
				get
				{
					return this.GetValue(cboPhase_MultiMap_Property);
				}
			}

			static grdOutlet_GridData_ItemTemplate()
			{
                // Text view of the row's PROD_PHASE entry. It is enabled while the logical test on
                // @main.CC Nodes.LCPRODS holds, which is a separate flag from the one that enables
                // the drop-down.
                txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Guess,
                    DataPath = "@main.Input.PROD_PHASE.@y",
                    DisplayedCase = CxsDisplayedCase.Symbol,
                    IsEnabledCondition =
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.LCPRODS"
                        }
                });

                // Drop-down over the same path as the text field, so the two controls edit one
                // value. Each of the nine options writes one code into cboPhase_var1. For example,
                // picking "Vapor-Liquid" selects cboPhase_MultiMapOption_6 and sets the path to
                // "VL", and picking "Free water" sets it to "W". The Display strings come with
                // resource keys for localized text. The control is enabled by the logical test on
                // @main.CC Nodes.ONESTR.
                cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(grdOutlet_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    Variables =
                    {new CxvMultiMapVariable(){Name="cboPhase_var1", DataPath = "@main.Input.PROD_PHASE.@y"}},
                    Options =
                    {
                        new CxvMultiMapOption(){Display = "Vapor",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",Value = "cboPhase_MultiMapOption_1",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "V"}
                                }},
                        new CxvMultiMapOption(){Display = "Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",Value = "cboPhase_MultiMapOption_2",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "L"}
                                }},
                        new CxvMultiMapOption(){Display = "1st Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid",Value = "cboPhase_MultiMapOption_3",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "L1"}
                                }},
                        new CxvMultiMapOption(){Display = "2nd Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid",Value = "cboPhase_MultiMapOption_4",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "L2"}
                                }},
                        new CxvMultiMapOption(){Display = "Free water",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water",Value = "cboPhase_MultiMapOption_5",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "W"}
                                }},
                        new CxvMultiMapOption(){Display = "Vapor-Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",Value = "cboPhase_MultiMapOption_6",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "VL"}
                                }},
                        new CxvMultiMapOption(){Display = "Vapor-1st Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid",Value = "cboPhase_MultiMapOption_7",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "VL1"}
                                }},
                        new CxvMultiMapOption(){Display = "Liquid-Free Water",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water",Value = "cboPhase_MultiMapOption_8",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "LW"}
                                }},
                        new CxvMultiMapOption(){Display = "1st Liquid-2nd Liquid",DisplayResourceKey = "MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid",Value = "cboPhase_MultiMapOption_9",
                            Values =
                                {new CxvMultiMapValue(){Variable = "cboPhase_var1",Value = "L1L2"}
                                }}
                    },
                    IsEnabledCondition =
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.ONESTR"
                        }
                });
			}
		}
	}

	[System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_Setup_Stream")]
	public partial class MMRCSTR_Setup_Stream : MMTabPage
	{

		/// <summary>
		/// Points the page at the stream view model declared above, then loads the XAML controls.
		/// </summary>
		public MMRCSTR_Setup_Stream()
		{
			this.ViewModelType = typeof(MMRCSTR_Setup_Stream_ViewModel);
			this.InitializeComponent();
		}

	}
}
