/*
 * Exposes design-spec convergence results to a grid through one read-only vector property, with
 * one row for each child of the Conv-Sum SPEC-SUMMARY ERR output. Each row is an instance of the
 * nested item template, which binds seven columns to parallel outputs under the same SPEC-SUMMARY
 * node. The row index is declared under the name y, and every column path ends in @y, so all
 * columns of one row read the same entry. The status column turns stored status codes into display
 * labels through a multi-map.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum
{
    /// <summary>
    /// View model that the Spec tab page sets as its ViewModelType; it only declares properties and
    /// reads them back, with no setters or commands.
    /// </summary>
    public class MMConv_Summary_Spec_ViewModel : MMTabPageViewModel
    {
        #region GridView

        /// <summary>
        /// Rows come from the ERR output alone, and ItemType makes each row a
        /// grdDesignSpec_GridData_ItemTemplate. ERR is also the source of the txtErr_var1 column,
        /// so that column has an entry for every row.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDesignSpec_GridData_Property = CxvPropertyDeclaration.Register("grdDesignSpec_GridData", typeof(MMConv_Summary_Spec_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdDesignSpec_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.ERR", UseChildId = true } });

        /// <summary>
        /// The value comes only from GetValue on the registered declaration, and there is no
        /// setter, so callers cannot replace the row collection through this property.
        /// </summary>
        public object grdDesignSpec_GridData
        {
            get { return GetValue(grdDesignSpec_GridData_Property); }
        }

        /// <summary>
        /// One grid row; its declarations are registered against this nested type, so they belong
        /// to each row instance rather than to the outer view model.
        /// </summary>
        public class grdDesignSpec_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// This and the other column paths read CONVBLK, VAR_VAL, ERR_TOL, TOLERANCE, ERR,
            /// CVSTAT and DES_SPEC at the row's index y. Moving the SPEC-SUMMARY root means
            /// changing every one of these paths and the row-count path on the outer vector
            /// property together.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConv_var1_Property = CxvPropertyDeclaration.Register("txtConv_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.CONVBLK.@y" });
            public static readonly CxvPropertyDeclaration txtVal_var1_Property = CxvPropertyDeclaration.Register("txtVal_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.VAR_VAL.@y" });
            public static readonly CxvPropertyDeclaration txtErrTol_var1_Property = CxvPropertyDeclaration.Register("txtErrTol_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.ERR_TOL.@y" });
            public static readonly CxvPropertyDeclaration txtTol_var1_Property = CxvPropertyDeclaration.Register("txtTol_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.TOLERANCE.@y" });
            public static readonly CxvPropertyDeclaration txtErr_var1_Property = CxvPropertyDeclaration.Register("txtErr_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.ERR.@y" });
            /// <summary>
            /// Six options map single stored CVSTAT codes to labels: "#" is Converged and "*" is
            /// Not converged, and a " LB" or " UB" suffix adds the bound to either label. For
            /// example, a stored "* UB" shows as "Not converged, UB" (option 4). Each option also
            /// carries a resource key for its label and an option value, cboStat_MultiMapOption_1
            /// to _6, that is distinct from the stored code.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboStat_var1", DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.CVSTAT.@y" } }, Options = { new CxvMultiMapOption() { Display = "Converged", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged", Value = "cboStat_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "#" } } }, new CxvMultiMapOption() { Display = "Not converged", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged", Value = "cboStat_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "*" } } }, new CxvMultiMapOption() { Display = "Not converged, LB", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__LB", Value = "cboStat_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "* LB" } } }, new CxvMultiMapOption() { Display = "Not converged, UB", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Not_converged__UB", Value = "cboStat_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "* UB" } } }, new CxvMultiMapOption() { Display = "Converged, LB", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__LB", Value = "cboStat_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "# LB" } } }, new CxvMultiMapOption() { Display = "Converged, UB", DisplayResourceKey = "MMConv_Summary_Spec_ViewModel__CxvMultiMapOption_Display_Converged__UB", Value = "cboStat_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable = "cboStat_var1", Value = "# UB" } } } } });
            public static readonly CxvPropertyDeclaration txtSpec_var1_Property = CxvPropertyDeclaration.Register("txtSpec_var1", typeof(grdDesignSpec_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.DES_SPEC.@y" });

            /// <summary>
            /// Each getter below returns the raw object from GetValue on its matching declaration
            /// without conversion, so any formatting has to happen on the view side.
            /// </summary>
            public object txtConv_var1
            {
                get { return GetValue(txtConv_var1_Property); }
            }

            public object txtVal_var1
            {
                get { return GetValue(txtVal_var1_Property); }
            }

            public object txtErrTol_var1
            {
                get { return GetValue(txtErrTol_var1_Property); }
            }

            public object txtTol_var1
            {
                get { return GetValue(txtTol_var1_Property); }
            }

            public object txtErr_var1
            {
                get { return GetValue(txtErr_var1_Property); }
            }

            /// <summary>
            /// Reads through cboStat_MultiMap_Property, the only declaration in this row built as a
            /// multi-map rather than as a single variable.
            /// </summary>
            public object cboStat_MultiMap
            {
                get { return GetValue(cboStat_MultiMap_Property); }
            }

            public object txtSpec_var1
            {
                get { return GetValue(txtSpec_var1_Property); }
            }
        }
        #endregion
    }
}
