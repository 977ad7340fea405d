/*
 * Exposes tear-stream convergence results to a grid through one read-only vector property, with
 * one row for each child of the Conv-Sum TEAR-SUMMARY ERR output. Each row is a nested item
 * template whose eight columns read parallel TEAR-SUMMARY outputs at the row index y, the name
 * referenced by the trailing @y of every column path. The status column maps stored codes to
 * labels through a multi-map with two options, compared with six on the design-spec page.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum
{
    /// <summary>
    /// View model that the Tear tab page sets as its ViewModelType; like the Spec view model, it
    /// holds no setters or commands.
    /// </summary>
    public class MMConv_Summary_Tear_ViewModel : MMTabPageViewModel
    {
        #region GridView

        /// <summary>
        /// The row count comes from ERR, which is also the output shown as txtMaxAbsErr_var1, and
        /// not from STREAMID or VARID. A tear stream therefore appears only when ERR has an entry
        /// for it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTear_GridData_Property = CxvPropertyDeclaration.Register("grdTear_GridData", typeof(MMConv_Summary_Tear_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdTear_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.ERR", UseChildId = true } });

        /// <summary>
        /// Read-only: there is no setter, and the value comes only from GetValue on the declaration
        /// above.
        /// </summary>
        public object grdTear_GridData
        {
            get { return GetValue(grdTear_GridData_Property); }
        }

        /// <summary>
        /// One grid row; its declarations are registered against this nested type rather than
        /// against the outer view model.
        /// </summary>
        public class grdTear_GridData_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtTear_var1_Property = CxvPropertyDeclaration.Register("txtTear_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.STREAMID.@y" });
            /// <summary>
            /// Only "#" (Converged) and "*" (Not converged) are mapped here. A stored code with an
            /// LB or UB suffix, which the design-spec status map handles, matches neither option.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(grdTear_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboStat_var1", DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.CVSTAT.@y" } }, Options = { new CxvMultiMapOption() { Display = "Converged", DisplayResourceKey = "MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Converged", Value = "cboStat_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "#" } } }, new CxvMultiMapOption() { Display = "Not converged", DisplayResourceKey = "MMConv_Summary_Tear_ViewModel__CxvMultiMapOption_Display_Not_converged", Value = "cboStat_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "*" } } } } });
            /// <summary>
            /// The names do not follow the output names: txtMaxErr_var1 reads ERR2, while
            /// txtMaxAbsErr_var1 below reads ERR. Check the path, not the property name, when
            /// editing either column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMaxErr_var1_Property = CxvPropertyDeclaration.Register("txtMaxErr_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.ERR2.@y" });
            public static readonly CxvPropertyDeclaration txtTol_var1_Property = CxvPropertyDeclaration.Register("txtTol_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.TOLERANCE.@y" });
            public static readonly CxvPropertyDeclaration txtMaxErrTol_var1_Property = CxvPropertyDeclaration.Register("txtMaxErrTol_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.ERR_TOL.@y" });
            public static readonly CxvPropertyDeclaration txtMaxAbsErr_var1_Property = CxvPropertyDeclaration.Register("txtMaxAbsErr_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.ERR.@y" });
            public static readonly CxvPropertyDeclaration txtVar_var1_Property = CxvPropertyDeclaration.Register("txtVar_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.VARID.@y" });
            /// <summary>
            /// Moving the TEAR-SUMMARY root means changing every column path in this row and the
            /// row-count path on grdTear_GridData_Property together.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConv_var1_Property = CxvPropertyDeclaration.Register("txtConv_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.CONVBLK.@y" });

            /// <summary>
            /// Each getter below returns the raw object from GetValue on its matching declaration
            /// without conversion; none of them can be written.
            /// </summary>
            public object txtTear_var1
            {
                get { return GetValue(txtTear_var1_Property); }
            }

            /// <summary>
            /// Reads through cboStat_MultiMap_Property, the only declaration in this row built as a
            /// multi-map rather than as a single variable.
            /// </summary>
            public object cboStat_MultiMap
            {
                get { return GetValue(cboStat_MultiMap_Property); }
            }

            public object txtMaxErr_var1
            {
                get { return GetValue(txtMaxErr_var1_Property); }
            }

            public object txtTol_var1
            {
                get { return GetValue(txtTol_var1_Property); }
            }

            public object txtMaxErrTol_var1
            {
                get { return GetValue(txtMaxErrTol_var1_Property); }
            }

            public object txtMaxAbsErr_var1
            {
                get { return GetValue(txtMaxAbsErr_var1_Property); }
            }

            public object txtVar_var1
            {
                get { return GetValue(txtVar_var1_Property); }
            }

            public object txtConv_var1
            {
                get { return GetValue(txtConv_var1_Property); }
            }
        }
        #endregion
    }
}
