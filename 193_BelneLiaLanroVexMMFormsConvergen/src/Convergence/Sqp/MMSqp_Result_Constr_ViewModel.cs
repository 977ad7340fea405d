/*
 * Backs the constraint grid of the MMSqp result, with one row per child of @main.Output.VARID2.
 * Each row view model reads that row's entry in the ERR, SHADOWP, VARID2 and ROWSTAT output nodes
 * through paths ending in @y, the index name the vector declaration sets. The VARID2 node that
 * sizes this grid is the same node MMSqp_Result_ViewModel binds as vconstr and lists for its tab2.
 * All properties are getters over GetValue, with no setters declared.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    //SYS >>
    public partial class MMSqp_Result_Constr_ViewModel: MMTabPageViewModel
    {
    }
    //TPL >>
    public partial class MMSqp_Result_Constr_ViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMSqp_Result_Constr_ViewModel),
            new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.VARID2", UseChildId = true, Name = "y" },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            });
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
    }
    //WRP >>
    public partial class MMSqp_Result_Constr_ViewModel
    {
        /// <summary>
        /// One constraint row; every declaration below is keyed by the y index supplied by the
        /// parent vector.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Row's ERR value, bound without the DisplayedCase setting that the next two bindings
            /// use.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtErr_display_Property = CxvPropertyDeclaration.Register(
                "txtErr_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.ERR.@y"
                });
            public object txtErr_display
            {
                get
                {
                    return GetValue(txtErr_display_Property);
                }
            }
            /// <summary>
            /// Row's SHADOWP entry, with DisplayedCase Title applied to how the value is shown.
            /// </summary>
            public static readonly CxvPropertyDeclaration shadow_display_Property = CxvPropertyDeclaration.Register(
                "shadow_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.SHADOWP.@y",
                    DisplayedCase = CxsDisplayedCase.Title
                });
            public object shadow_display
            {
                get
                {
                    return GetValue(shadow_display_Property);
                }
            }
            /// <summary>
            /// Row's own VARID2 entry, the same node whose children create the rows, so each row
            /// shows the entry it was built from, in title case.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConst_display_Property = CxvPropertyDeclaration.Register(
                "txtConst_display",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VARID2.@y",
                    DisplayedCase = CxsDisplayedCase.Title
                });
            public object txtConst_display
            {
                get
                {
                    return GetValue(txtConst_display_Property);
                }
            }
            /// <summary>
            /// Maps ROWSTAT codes to labels: INAC to Inactive, VIOL to Violated, CVGD to Converged
            /// and ACT to Active. No IsEnabledCondition is given, unlike the STATE selector on the
            /// input page.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboStat_MultiMap",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // The options below refer to this Name through their Variable entries,
                            // so the two must match.
                            Name = "cboStat_var1",
                            DataPath = "@main.Output.ROWSTAT.@y",
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the shown text, DisplayResourceKey names its resource
                            // entry, and Value is the option key, not the ROWSTAT code such as
                            // INAC that is written to the data.
                            Display = "Inactive",
                            DisplayResourceKey = "MMSqp_Result_Constr_ViewModel__CxvMultiMapOption_Display_Inactive",
                            Value = "cboStat_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboStat_var1",
                                    Value = "INAC",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "Violated",
                            DisplayResourceKey = "MMSqp_Result_Constr_ViewModel__CxvMultiMapOption_Display_Violated",
                            Value = "cboStat_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboStat_var1",
                                    Value = "VIOL",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "Converged",
                            DisplayResourceKey = "MMSqp_Result_Constr_ViewModel__CxvMultiMapOption_Display_Converged",
                            Value = "cboStat_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboStat_var1",
                                    Value = "CVGD",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "Active",
                            DisplayResourceKey = "MMSqp_Result_Constr_ViewModel__CxvMultiMapOption_Display_Active",
                            Value = "cboStat_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboStat_var1",
                                    Value = "ACT",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // This fifth option has no option key, no resource key and no
                                    // Value for cboStat_var1, unlike the four options before it.
                                    Variable = "cboStat_var1"
                                }
                            }
                         },
                    },
                });
            /// <summary>
            /// Returns the status multimap through GetValue; no setter is declared.
            /// </summary>
            public object cboStat_MultiMap
            {
                get
                {
                    return GetValue(cboStat_MultiMap_Property);
                }
            }
        }
    }
}
