/*
 * Defines the row view models for four grids, one nested class per grid, each mapping its cells
 * onto entries under @main.Input. Each cell is a static CxvPropertyDeclaration registered with a
 * property name, the owning row type and a CxvVariableProperty. That CxvVariableProperty holds a
 * DataPath and optional flags for read-only, entered, calculated or tabular exposure. Each
 * property getter reads its value by passing its own declaration to the inherited GetValue, so a
 * getter and its field must stay paired. Registration runs in static field initializers, so it
 * happens once per row type and before any getter can read the field.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            #region CrxVariableProperties
            /// <summary>
            /// nameof keeps the registered name in step with the property if the property is
            /// renamed; every registration in this file uses the same pattern.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtOvLocalInt_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvLocalInt_var1),
					typeof(grdOvLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.FAKEINT.@VALUE", IsReadOnly = true });
            public static readonly CxvPropertyDeclaration txtOvLocalLower_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvLocalLower_var1),
					typeof(grdOvLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.USER_OVLOWER.@VALUE" });
            public static readonly CxvPropertyDeclaration txtOvLocalUpper_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvLocalUpper_var1),
					typeof(grdOvLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.USER_OVUPPER.@VALUE" });
            public static readonly CxvPropertyDeclaration txtOvLocalValue_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvLocalValue_var1),
					typeof(grdOvLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.USER_OVVALUE.@VALUE" });
			#endregion
		}

        public class grdSubLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            #region CrxVariableProperties
            /// <summary>
            /// Getter only: the value comes from GetValue with the declaration just below, so
            /// renaming or replacing that field means updating this line too.
            /// </summary>
            public object txtSubLocalInt_var1 { get { return GetValue(txtSubLocalInt_var1_Property); } }
            /// <summary>
            /// Uses the same DataPath as txtSubLocalLower_var1 below. This registration exposes
            /// that data as Tabular and read-only, while the other marks the same path editable and
            /// entered.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSubLocalInt_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtSubLocalInt_var1),
					typeof(grdSubLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Tabular, DataPath = @"@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", IsReadOnly = true });
			public object txtSubLocalLower_var1 { get { return GetValue(txtSubLocalLower_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSubLocalLower_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtSubLocalLower_var1),
					typeof(grdSubLocalmesh_GridData_ItemTemplate),
					 new CxvVariableProperty() { DataPath = @"@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", IsReadOnly = false, IsEntered = true, IsCalculated = false });
			/// <summary>
			/// Mirrors the lower cell's flags but reads USER_SUPPER instead of USER_SLOWER.
			/// </summary>
			public object txtSubLocalUpper_var1 { get { return GetValue(txtSubLocalUpper_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSubLocalUpper_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtSubLocalUpper_var1),
					typeof(grdSubLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.USER_SUPPER.@SUBATTRID.@POINTL", IsReadOnly = false, IsEntered = true, IsCalculated = false });
			/// <summary>
			/// Sets no flags, unlike the lower and upper cells above, and reads from USER_SVALUE.
			/// </summary>
			public object txtSubLocalValue_var1 { get { return GetValue(txtSubLocalValue_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSubLocalValue_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtSubLocalValue_var1),
					typeof(grdSubLocalmesh_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.USER_SVALUE.@SUBATTRID.@POINTL" });
			#endregion
		}

        public class grdSubAttr_GridData_ItemTemplate : MMViewModel
        {
            #region CrxVariableProperties
            /// <summary>
            /// The only cell in this row without IsReadOnly, so it is the one whose editability
            /// depends on the declaration's default.
            /// </summary>
            public object txtWtFrac_var1 { get { return GetValue(txtWtFrac_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtWtFrac_var1),
					typeof(grdSubAttr_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.SUBSATT.@SUBATTRID.@POINT" });
			public object txtUpper_var1 { get { return GetValue(txtUpper_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtUpper_var1),
					typeof(grdSubAttr_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.UPPER.@SUBATTRID.@POINT", IsReadOnly = true });
			public object txtLower_var1 { get { return GetValue(txtLower_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtLower_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtLower_var1),
					typeof(grdSubAttr_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.LOWER.@SUBATTRID.@POINT", IsReadOnly = true });
			public object txtInt_var1 { get { return GetValue(txtInt_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtInt_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtInt_var1),
					typeof(grdSubAttr_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.INTERVAL.@SUBATTRID.@POINT", IsReadOnly = true });
			#endregion
		}

        public class grdSubAttrOvlTab_GridData_ItemTemplate : MMViewModel
        {
            #region CrxVariableProperties
            public object txtOvlTabWtFrac_var1 { get { return GetValue(txtOvlTabWtFrac_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtOvlTabWtFrac_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvlTabWtFrac_var1),
					typeof(grdSubAttrOvlTab_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.OV_ATTR.@POINT1" });
			/// <summary>
			/// Read-only like the lower and interval cells that follow, so the weight fraction
			/// above is the only cell in this row left without the flag.
			/// </summary>
			public object txtOvlTabUpper_var1 { get { return GetValue(txtOvlTabUpper_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtOvlTabUpper_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvlTabUpper_var1),
					typeof(grdSubAttrOvlTab_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.DUM_UPPER.@POINT1", IsReadOnly = true });
			public object txtOvlTabLower_var1 { get { return GetValue(txtOvlTabLower_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtOvlTabLower_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvlTabLower_var1),
					typeof(grdSubAttrOvlTab_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.DUM_LOWER.@POINT1", IsReadOnly = true });
			/// <summary>
			/// Last cell of the row; as elsewhere, the getter and the declaration registered after
			/// it must name each other for GetValue to return this path's value.
			/// </summary>
			public object txtOvlTabInt_var1 { get { return GetValue(txtOvlTabInt_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtOvlTabInt_var1_Property =
				 CxvPropertyDeclaration.Register(
					nameof(txtOvlTabInt_var1),
					typeof(grdSubAttrOvlTab_GridData_ItemTemplate),
					new CxvVariableProperty() { DataPath = @"@main.Input.DUM_INTERVAL.@POINT1", IsReadOnly = true });
			#endregion
		}
	}
}
