/*
 * Declares the data for a summary-top tab: the same three top-level values and reaction grid as
 * the Summar view model, with no command and no instance fields. Each value is a static
 * CxvPropertyDeclaration with a path under @main.Input, and each property reads it through
 * GetValue. The grid's rows are counted from the children of @main.Input.ZINTYPE. Each row item
 * resolves paths that end in @Reactype, the name given to that index basis. Unlike the Summar
 * grid, this vector sets AllowCollectionChange to false.
 */
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using System.Diagnostics;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    /// <summary>
    /// The row template holds the same nine values as the Summar template, in a different order.
    /// The one difference in flags is that txtSTdbfr_var1, bound to ZNFRAC, has no read-only flag
    /// here. As a result, only the ZINTYPE, SITE_ID, CID1 and CID2 entries are marked IsReadOnly =
    /// true with IsCalculated = false. The REF_TEMP, ZNORDER, ZNACT_ENERGY, ZNPRE_EXP and ZNFRAC
    /// entries carry no such flags. The DebuggerDisplay attribute makes the debugger show each
    /// instance by its Name value.
    /// </summary>
    [DebuggerDisplayAttribute("Name = {Name}")]
    public class MMZieglerna_React_Sumtop_ViewModel : MMTabPageViewModel
    {
        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuSPrex_var1_Property = CxvPropertyDeclaration.Register("lbtuSPrex_var1", typeof(MMZieglerna_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZNPRE_EXP", });
        /// <value>Get underlying value for lbtuSPrex_var1</value>
        public object lbtuSPrex_var1 { get { return this.GetValue(lbtuSPrex_var1_Property); } }
        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuSActen_var1_Property = CxvPropertyDeclaration.Register("lbtuSActen_var1", typeof(MMZieglerna_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZNACT_ENERGY", });
        /// <value>Get underlying value for lbtuSActen_var1</value>
        public object lbtuSActen_var1 { get { return this.GetValue(lbtuSActen_var1_Property); } }
        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuRefTemp_var1", typeof(MMZieglerna_React_Sumtop_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.REF_TEMP", });
        /// <value>Get underlying value for lbtuRefTemp_var1</value>
        public object lbtuRefTemp_var1 { get { return this.GetValue(lbtuRefTemp_var1_Property); } }
        /// <summary>Property exposing subordinate items in grdRxnSum_GridData</summary>
        public class grdRxnSum_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSPrex_var1_Property = CxvPropertyDeclaration.Register("txtSPrex_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNPRE_EXP.@Reactype", });
            /// <value>Get underlying value for txtSPrex_var1</value>
            public object txtSPrex_var1 { get { return this.GetValue(txtSPrex_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSActen_var1_Property = CxvPropertyDeclaration.Register("txtSActen_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNACT_ENERGY.@Reactype", });
            /// <value>Get underlying value for txtSActen_var1</value>
            public object txtSActen_var1 { get { return this.GetValue(txtSActen_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSOrder_var1_Property = CxvPropertyDeclaration.Register("txtSOrder_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNORDER.@Reactype", });
            /// <value>Get underlying value for txtSOrder_var1</value>
            public object txtSOrder_var1 { get { return this.GetValue(txtSOrder_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSTdbfr_var1_Property = CxvPropertyDeclaration.Register("txtSTdbfr_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNFRAC.@Reactype", });
            /// <value>Get underlying value for txtSTdbfr_var1</value>
            public object txtSTdbfr_var1 { get { return this.GetValue(txtSTdbfr_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtRefT_var1_Property = CxvPropertyDeclaration.Register("txtRefT_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.REF_TEMP.@Reactype", });
            /// <value>Get underlying value for txtRefT_var1</value>
            public object txtRefT_var1 { get { return this.GetValue(txtRefT_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtReacType_var1_Property = CxvPropertyDeclaration.Register("txtReacType_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZINTYPE.@Reactype", IsReadOnly = true, IsCalculated = false , });
            /// <value>Get underlying value for txtReacType_var1</value>
            public object txtReacType_var1 { get { return this.GetValue(txtReacType_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSite_var1_Property = CxvPropertyDeclaration.Register("txtSite_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SITE_ID.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtSite_var1</value>
            public object txtSite_var1 { get { return this.GetValue(txtSite_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtComp1_var1_Property = CxvPropertyDeclaration.Register("txtComp1_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.CID1.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtComp1_var1</value>
            public object txtComp1_var1 { get { return this.GetValue(txtComp1_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtComp2_var1_Property = CxvPropertyDeclaration.Register("txtComp2_var1", typeof(MMZieglerna_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.CID2.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtComp2_var1</value>
            public object txtComp2_var1 { get { return this.GetValue(txtComp2_var1_Property); } }
        }

        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register("grdRxnSum_GridData", typeof(MMZieglerna_React_Sumtop_ViewModel), new CxvVectorProperty() {  AllowCollectionChange = false , IndexBasis = new CxvChildCountIndexBasis() { Name = "Reactype", DataPath = "@main.Input.ZINTYPE", UseChildId = true, ProxyRow = false }, ItemType = typeof(grdRxnSum_GridData_ItemTemplate), });
        /// <value>Get underlying value for grdRxnSum_GridData</value>
        public object grdRxnSum_GridData { get { return this.GetValue(grdRxnSum_GridData_Property); } }

    }
}
