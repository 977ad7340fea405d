/*
 * Declares the row view models for four grids on the granulator input tab. Each row type registers
 * static property declarations, and each declaration binds a property name to a data path under
 * @main.Input. The getters read values back through GetValue with the matching declaration. The
 * read-only and entered flags on each declaration set which cells a row lets the user edit. The
 * grdOvLocalmesh row holds only its declarations in this part.
 */
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    using BelneLia.CydaRa.CxsViewModel;
    using grdOvLocalmesh_GridData_ItemTemplate = MMGranulator_Input_Specif_ViewModel.grdOvLocalmesh_GridData_ItemTemplate;
    using grdSubLocalmesh_GridData_ItemTemplate = MMGranulator_Input_Specif_ViewModel.grdSubLocalmesh_GridData_ItemTemplate;
    using grdSubAttr_GridData_ItemTemplate = MMGranulator_Input_Specif_ViewModel.grdSubAttr_GridData_ItemTemplate;
    using grdSubAttrOvlTab_GridData_ItemTemplate = MMGranulator_Input_Specif_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate;
    public partial class MMGranulator_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtOvLocalInt_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvLocalInt_var1),typeof(grdOvLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.FAKEINT.@VALUE",IsReadOnly=true });
			public static readonly CxvPropertyDeclaration txtOvLocalLower_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvLocalLower_var1),typeof(grdOvLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_OVLOWER.@VALUE" });
			public static readonly CxvPropertyDeclaration txtOvLocalUpper_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvLocalUpper_var1),typeof(grdOvLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_OVUPPER.@VALUE" });
			public static readonly CxvPropertyDeclaration txtOvLocalValue_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvLocalValue_var1),typeof(grdOvLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_OVVALUE.@VALUE" });

		}

		/// <summary>
		/// Row template for the sub-local mesh grid. Its four getter-only properties each read the
		/// declaration registered at the end of the class.
		/// </summary>
		public class grdSubLocalmesh_GridData_ItemTemplate : MMViewModel
		{
			public object txtSubLocalInt_var1
			{
				get
				{
					// GetValue returns an untyped object. Any conversion, such as the UInt
					// exposure set on the declaration, happens in the declaration and not in this
					// getter.
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubLocalmesh_GridData_ItemTemplate.txtSubLocalInt_var1_Property);
				}
			}

			public object txtSubLocalLower_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubLocalmesh_GridData_ItemTemplate.txtSubLocalLower_var1_Property);
				}
			}

			public object txtSubLocalUpper_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubLocalmesh_GridData_ItemTemplate.txtSubLocalUpper_var1_Property);
				}
			}

			public object txtSubLocalValue_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubLocalmesh_GridData_ItemTemplate.txtSubLocalValue_var1_Property);
				}
			}
            /// <summary>
            /// Binds the same data path as txtSubLocalLower_var1 on the next line. This column
            /// exposes that value as an unsigned integer and read-only, while the lower column
            /// exposes it as an editable entry. A change to one path must be made in both
            /// declarations.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSubLocalInt_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSubLocalInt_var1),typeof(grdSubLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){ExposeAs=CxvVariableTypeCode.UInt,DataPath="@main.Input.USER_SLOWER.@SUBATTRID.@POINTL",IsReadOnly=true });
			/// <summary>
			/// The lower and upper columns state IsEntered=true and IsCalculated=false outright.
			/// These are the user-edited fields of this row, and the other two columns do not set
			/// these flags.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSubLocalLower_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSubLocalLower_var1),typeof(grdSubLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_SLOWER.@SUBATTRID.@POINTL",IsReadOnly=false,IsEntered=true,IsCalculated=false});
			public static readonly CxvPropertyDeclaration txtSubLocalUpper_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSubLocalUpper_var1),typeof(grdSubLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_SUPPER.@SUBATTRID.@POINTL",IsReadOnly=false,IsEntered=true,IsCalculated=false});
			public static readonly CxvPropertyDeclaration txtSubLocalValue_var1_Property = CxvPropertyDeclaration.Register(nameof(txtSubLocalValue_var1),typeof(grdSubLocalmesh_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.USER_SVALUE.@SUBATTRID.@POINTL" });

		}

		public class grdSubAttr_GridData_ItemTemplate : MMViewModel
		{
			public object txtWtFrac_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttr_GridData_ItemTemplate.txtWtFrac_var1_Property);
				}
			}

			public object txtUpper_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttr_GridData_ItemTemplate.txtUpper_var1_Property);
				}
			}

			public object txtLower_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttr_GridData_ItemTemplate.txtLower_var1_Property);
				}
			}

			public object txtInt_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttr_GridData_ItemTemplate.txtInt_var1_Property);
				}
			}
            /// <summary>
            /// The weight-fraction column is the only one in this row without IsReadOnly. Upper,
            /// lower and interval are shown for reference and cannot be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register(nameof(txtWtFrac_var1),typeof(grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty() {DataPath="@main.Input.SUBSATT.@SUBATTRID.@POINT" });
			public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register(nameof(txtUpper_var1),typeof(grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.UPPER.@SUBATTRID.@POINT",IsReadOnly=true });
			public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register(nameof(txtLower_var1),typeof(grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.LOWER.@SUBATTRID.@POINT",IsReadOnly=true });
			public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register(nameof(txtInt_var1),typeof(grdSubAttr_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.INTERVAL.@SUBATTRID.@POINT",IsReadOnly=true });

		}
       
		public class grdSubAttrOvlTab_GridData_ItemTemplate : MMViewModel
		{
			public object txtOvlTabWtFrac_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate.txtOvlTabWtFrac_var1_Property);
				}
			}

			public object txtOvlTabUpper_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate.txtOvlTabUpper_var1_Property);
				}
			}

			public object txtOvlTabLower_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate.txtOvlTabLower_var1_Property);
				}
			}

			public object txtOvlTabInt_var1
			{
				get
				{
					return GetValue((CxvPropertyDeclaration) MMGranulator_Input_Specif_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate.txtOvlTabInt_var1_Property);
				}
			}
            /// <summary>
            /// The weight fraction binds under OV_ATTR, while its three neighbours bind under DUM_
            /// paths. As in the sub-attribute grid, only the fraction column here is editable.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtOvlTabWtFrac_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvlTabWtFrac_var1),typeof(grdSubAttrOvlTab_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.OV_ATTR.@POINT1" });
			/// <summary>
			/// Each declaration names its property with nameof. A renamed property therefore keeps
			/// the registered name in step, but the DataPath string must still be updated by hand.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtOvlTabUpper_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvlTabUpper_var1),typeof(grdSubAttrOvlTab_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.DUM_UPPER.@POINT1",IsReadOnly=true });
			public static readonly CxvPropertyDeclaration txtOvlTabLower_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvlTabLower_var1),typeof(grdSubAttrOvlTab_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.DUM_LOWER.@POINT1",IsReadOnly=true });
			public static readonly CxvPropertyDeclaration txtOvlTabInt_var1_Property = CxvPropertyDeclaration.Register(nameof(txtOvlTabInt_var1),typeof(grdSubAttrOvlTab_GridData_ItemTemplate),new CxvVariableProperty(){DataPath="@main.Input.DUM_INTERVAL.@POINT1",IsReadOnly=true });

		}
	}

}
