/*
 * Declares the row view models for four grids on the PSD input tab, each nested in the tab's view
 * model. Every row class registers static property declarations that link a property name and its
 * owning row type to a data path under @main.Input, with flags such as IsReadOnly. Three of the
 * classes also expose each declaration through an object-typed getter that simply passes the
 * declaration to GetValue. The declarations are static readonly fields, so each is registered once
 * per type, and there are no setters, so the values shown come from whatever the declared paths
 * resolve to.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed {
	public partial class MMflubed_Input_PSD_ViewModel : MMTabPageViewModel {
		public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration txtOvLocalInt_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalInt_var1", typeof(MMflubed_Input_PSD_ViewModel.grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.FAKEINT.@VALUE", IsReadOnly = true, });

			public static readonly CxvPropertyDeclaration txtOvLocalLower_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalLower_var1", typeof(MMflubed_Input_PSD_ViewModel.grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_OVLOWER.@VALUE", });

			public static readonly CxvPropertyDeclaration txtOvLocalUpper_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalUpper_var1", typeof(MMflubed_Input_PSD_ViewModel.grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_OVUPPER.@VALUE", });

			public static readonly CxvPropertyDeclaration txtOvLocalValue_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalValue_var1", typeof(MMflubed_Input_PSD_ViewModel.grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_OVVALUE.@VALUE", });
		}
		public class grdSubLocalmesh_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Uses the same data path as txtSubLocalLower_var1 below, but this declaration is
			/// read-only and sets ExposeAs to Real.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSubLocalInt_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalInt_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", IsReadOnly = true, });
			/// <summary>
			/// Typed as object, so callers must cast the value that GetValue returns for this
			/// declaration.
			/// </summary>
			public object txtSubLocalInt_var1 { 
				get { return this.GetValue(txtSubLocalInt_var1_Property); } 
			}

			/// <summary>
			/// Sets IsReadOnly, IsCalculated and IsEntered explicitly, leaving this column open to
			/// input as far as the declaration controls it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSubLocalLower_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalLower_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", IsReadOnly = false, IsCalculated = false, IsEntered = true, });
			public object txtSubLocalLower_var1 { 
				get { return this.GetValue(txtSubLocalLower_var1_Property); } 
			}

			public static readonly CxvPropertyDeclaration txtSubLocalUpper_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalUpper_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_SUPPER.@SUBATTRID.@POINTL", IsReadOnly = false, IsCalculated = false, IsEntered = true, });
			public object txtSubLocalUpper_var1 { 
				get { return this.GetValue(txtSubLocalUpper_var1_Property); } 
			}

			/// <summary>
			/// Sets no flags, unlike the other columns in this row, so it relies on the defaults of
			/// CxvVariableProperty.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSubLocalValue_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalValue_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.USER_SVALUE.@SUBATTRID.@POINTL", });
			public object txtSubLocalValue_var1 { 
				get { return this.GetValue(txtSubLocalValue_var1_Property); } 
			}
		}
		public class grdSubAttr_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtWtFrac_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SUBSATT.@SUBATTRID.@POINT", });
			public object txtWtFrac_var1 { 
				get { return this.GetValue(txtWtFrac_var1_Property); } 
			}

			/// <summary>
			/// Upper and lower come from separate variables, UPPER and LOWER, that share the same
			/// trailing segments as the weight fraction path.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UPPER.@SUBATTRID.@POINT", IsReadOnly = true, });
			public object txtUpper_var1 { 
				get { return this.GetValue(txtUpper_var1_Property); } 
			}

			public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.LOWER.@SUBATTRID.@POINT", IsReadOnly = true, });
			public object txtLower_var1 { 
				get { return this.GetValue(txtLower_var1_Property); } 
			}

			public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.INTERVAL.@SUBATTRID.@POINT", IsReadOnly = true, });
			public object txtInt_var1 { 
				get { return this.GetValue(txtInt_var1_Property); } 
			}
		}
		public class grdSubAttrOvlTab_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// The weight fraction is the only column in this row without IsReadOnly, and it reads
			/// OV_ATTR.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtOvlTabWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabWtFrac_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.OV_ATTR.@POINT1", });
			public object txtOvlTabWtFrac_var1 { 
				get { return this.GetValue(txtOvlTabWtFrac_var1_Property); } 
			}

			public static readonly CxvPropertyDeclaration txtOvlTabUpper_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabUpper_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DUM_UPPER.@POINT1", IsReadOnly = true, });
			public object txtOvlTabUpper_var1 { 
				get { return this.GetValue(txtOvlTabUpper_var1_Property); } 
			}

			public static readonly CxvPropertyDeclaration txtOvlTabLower_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabLower_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DUM_LOWER.@POINT1", IsReadOnly = true, });
			public object txtOvlTabLower_var1 { 
				get { return this.GetValue(txtOvlTabLower_var1_Property); } 
			}

			/// <summary>
			/// Read-only, like the upper and lower columns above, so only the weight fraction
			/// column in this row lacks that flag.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtOvlTabInt_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabInt_var1", typeof(MMflubed_Input_PSD_ViewModel.grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DUM_INTERVAL.@POINT1", IsReadOnly = true, });
			public object txtOvlTabInt_var1 { 
				get { return this.GetValue(txtOvlTabInt_var1_Property); } 
			}
		}
	}
}
