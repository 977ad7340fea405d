#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.Engineering.GridControls;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    public partial class MMCryst_Setup_PSD_PSD_ViewModel : MMTabPageViewModel
    {
        #region Define view models for grids



        /// <Summary>
        /// Item template model for: grdOvLocalmesh
        /// </Summary>
        public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            /// <Summary>
            /// View model for column: txtOvLocalInt
            /// Declaration of property: txtOvLocalInt_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvLocalInt_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalInt_var1", typeof(grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.FAKEINT.@VALUE", IsReadOnly = true });
            /// <Summary>
            /// View model for column: txtOvLocalLower
            /// Declaration of property: txtOvLocalLower_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvLocalLower_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalLower_var1", typeof(grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_OVLOWER.@VALUE" });
            /// <Summary>
            /// View model for column: txtOvLocalUpper
            /// Declaration of property: txtOvLocalUpper_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvLocalUpper_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalUpper_var1", typeof(grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_OVUPPER.@VALUE" });
            /// <Summary>
            /// View model for column: txtOvLocalValue
            /// Declaration of property: txtOvLocalValue_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvLocalValue_var1_Property = CxvPropertyDeclaration.Register("txtOvLocalValue_var1", typeof(grdOvLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_OVVALUE.@VALUE" });
        }
        /// <Summary>
        /// Item template model for: grdSubLocalmesh
        /// </Summary>
        public class grdSubLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            /// <Summary>
            /// View model for column: txtSubLocalInt
            /// Declaration of property: txtSubLocalInt_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtSubLocalInt_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalInt_var1", typeof(grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", ExposeAs=CxvVariableTypeCode.Int, IsReadOnly = true });
            /// <Summary>
            /// View model for column: txtSubLocalInt
            /// Element: Variable value (int)
            /// </Summary>
            public object txtSubLocalInt_var1 { get { return this.GetValue(txtSubLocalInt_var1_Property); } }
            /// <Summary>
            /// View model for column: txtSubLocalLower
            /// Declaration of property: txtSubLocalLower_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtSubLocalLower_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalLower_var1", typeof(grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_SLOWER.@SUBATTRID.@POINTL", IsReadOnly = false, IsEntered = true, IsCalculated = false });
            /// <Summary>
            /// View model for column: txtSubLocalLower
            /// Element: Variable value
            /// </Summary>
            public object txtSubLocalLower_var1 { get { return this.GetValue(txtSubLocalLower_var1_Property); } }
            /// <Summary>
            /// View model for column: txtSubLocalUpper
            /// Declaration of property: txtSubLocalUpper_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtSubLocalUpper_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalUpper_var1", typeof(grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_SUPPER.@SUBATTRID.@POINTL", IsReadOnly = false, IsEntered = true, IsCalculated = false });
            /// <Summary>
            /// View model for column: txtSubLocalUpper
            /// Element: Variable value
            /// </Summary>
            public object txtSubLocalUpper_var1 { get { return this.GetValue(txtSubLocalUpper_var1_Property); } }
            /// <Summary>
            /// View model for column: txtSubLocalValue
            /// Declaration of property: txtSubLocalValue_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtSubLocalValue_var1_Property = CxvPropertyDeclaration.Register("txtSubLocalValue_var1", typeof(grdSubLocalmesh_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_SVALUE.@SUBATTRID.@POINTL" });
            /// <Summary>
            /// View model for column: txtSubLocalValue
            /// Element: Variable value
            /// </Summary>
            public object txtSubLocalValue_var1 { get { return this.GetValue(txtSubLocalValue_var1_Property); } }
        }
        /// <Summary>
        /// Item template model for: grdSubAttr
        /// </Summary>
        public class grdSubAttr_GridData_ItemTemplate : MMViewModel
        {
            /// <Summary>
            /// View model for column: txtWtFrac
            /// Declaration of property: txtWtFrac_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtWtFrac_var1", typeof(grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SUBSATT.@SUBATTRID.@POINT" });
            /// <Summary>
            /// View model for column: txtWtFrac
            /// Element: Variable value
            /// </Summary>
            public object txtWtFrac_var1 { get { return this.GetValue(txtWtFrac_var1_Property); } }
            /// <Summary>
            /// View model for column: Upper
            /// Declaration of property: txtUpper_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.UPPER.@SUBATTRID.@POINT", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Upper
            /// Element: Variable value
            /// </Summary>
            public object txtUpper_var1 { get { return this.GetValue(txtUpper_var1_Property); } }
            /// <Summary>
            /// View model for column: Lower
            /// Declaration of property: txtLower_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.LOWER.@SUBATTRID.@POINT", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Lower
            /// Element: Variable value
            /// </Summary>
            public object txtLower_var1 { get { return this.GetValue(txtLower_var1_Property); } }
            /// <Summary>
            /// View model for column: Int
            /// Declaration of property: txtInt_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof(grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.INTERVAL.@SUBATTRID.@POINT", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Int
            /// Element: Variable value
            /// </Summary>
            public object txtInt_var1 { get { return this.GetValue(txtInt_var1_Property); } }
        }
        /// <Summary>
        /// Item template model for: grdSubAttrOvlTab
        /// </Summary>
        public class grdSubAttrOvlTab_GridData_ItemTemplate : MMViewModel
        {
            /// <Summary>
            /// View model for column: txtOvlTabWtFrac
            /// Declaration of property: txtOvlTabWtFrac_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvlTabWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabWtFrac_var1", typeof(grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.OV_ATTR.@POINT1" });
            /// <Summary>
            /// View model for column: txtOvlTabWtFrac
            /// Element: Variable value
            /// </Summary>
            public object txtOvlTabWtFrac_var1 { get { return this.GetValue(txtOvlTabWtFrac_var1_Property); } }
            /// <Summary>
            /// View model for column: Upper
            /// Declaration of property: txtOvlTabUpper_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvlTabUpper_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabUpper_var1", typeof(grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.DUM_UPPER.@POINT1", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Upper
            /// Element: Variable value
            /// </Summary>
            public object txtOvlTabUpper_var1 { get { return this.GetValue(txtOvlTabUpper_var1_Property); } }
            /// <Summary>
            /// View model for column: Lower
            /// Declaration of property: txtOvlTabLower_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvlTabLower_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabLower_var1", typeof(grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.DUM_LOWER.@POINT1", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Lower
            /// Element: Variable value
            /// </Summary>
            public object txtOvlTabLower_var1 { get { return this.GetValue(txtOvlTabLower_var1_Property); } }
            /// <Summary>
            /// View model for column: Int
            /// Declaration of property: txtOvlTabInt_var1
            /// </Summary>
            public static readonly CxvPropertyDeclaration txtOvlTabInt_var1_Property = CxvPropertyDeclaration.Register("txtOvlTabInt_var1", typeof(grdSubAttrOvlTab_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.DUM_INTERVAL.@POINT1", IsReadOnly = true });
            /// <Summary>
            /// View model for column: Int
            /// Element: Variable value
            /// </Summary>
            public object txtOvlTabInt_var1 { get { return this.GetValue(txtOvlTabInt_var1_Property); } }
        }
        #endregion                                          

    }
}
