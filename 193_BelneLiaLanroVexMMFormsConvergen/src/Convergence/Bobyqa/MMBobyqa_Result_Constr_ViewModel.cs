/*
 * Declares the data bindings for a scrolling grid. There is one row for each child under
 * @main.Output.VARID2. Each row template reads values at the same child from ERR and VARID2. It
 * also maps the ROWSTAT code at that child onto a fixed set of combo box choices. Every property
 * is read-only and is fetched through GetValue from its registered declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    public class MMBobyqa_Result_Constr_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBobyqa_Result_Constr_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.VARID2", UseChildId = true }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate) });
		public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the ERR entry for the same y as the row, so ERR and VARID2 have to share child
            /// ids for a row to show both.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtErr_display_Property = CxvPropertyDeclaration.Register("txtErr_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.ERR.@y" });
		    public object txtErr_display { get { return GetValue(txtErr_display_Property); } }
            /// <summary>
            /// Only this field sets DisplayedCase to Known. The ERR and ROWSTAT fields keep the
            /// default.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConst_display_Property = CxvPropertyDeclaration.Register("txtConst_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID2.@y", DisplayedCase = CxsDisplayedCase.Known });
		    public object txtConst_display { get { return GetValue(txtConst_display_Property); } }
            /// <summary>
            /// The combo box is tied to one variable, cboStat_var1, bound to ROWSTAT at y. Each
            /// option pairs a display label with the code value that cboStat_var1 holds for that
            /// choice.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboStat_var1", DataPath = "@main.Output.ROWSTAT.@y" }

                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each of the four labelled options has literal text, a resource key and
                        // one status code: INAC, VIOL, CVGD or ACT. The final option has an empty
                        // label and gives cboStat_var1 no value.
                        Display = "Inactive",
                        DisplayResourceKey = "MMBobyqa_Result_Constr_ViewModel__CxvMultiMapOption_Display_Inactive",
                        Value = "cboStat_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboStat_var1", Value = "INAC" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Violated",
                        DisplayResourceKey = "MMBobyqa_Result_Constr_ViewModel__CxvMultiMapOption_Display_Violated",
                        Value = "cboStat_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboStat_var1", Value = "VIOL" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Converged",
                        DisplayResourceKey = "MMBobyqa_Result_Constr_ViewModel__CxvMultiMapOption_Display_Converged",
                        Value = "cboStat_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboStat_var1", Value = "CVGD" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Active",
                        DisplayResourceKey = "MMBobyqa_Result_Constr_ViewModel__CxvMultiMapOption_Display_Active",
                        Value = "cboStat_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboStat_var1", Value = "ACT" }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboStat_var1" }
                        }
                    },
                }
            });
            /// <summary>
            /// There is no setter here, so the view reads the mapped choice only through this
            /// property.
            /// </summary>
            public object cboStat_MultiMap { get { return GetValue(cboStat_MultiMap_Property); } }

        }

    }
}
