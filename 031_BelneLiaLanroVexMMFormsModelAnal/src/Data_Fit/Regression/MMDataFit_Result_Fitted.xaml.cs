/*
 * Shows a table of fitted results for one data set, read from the @main.Output tree and selected
 * by the "dsetid" parameter. The tab page only names its view model type. The view model's
 * properties use data paths containing @dsetid, so each value follows the current parameter. The
 * grid property creates one row item per child of EXP_VALUE under that data set and binds the
 * child to y, and each row reads one point by expanding both @dsetid and @y. On its first data
 * update each row also turns its LINE1 flag into localized Status text, while a multi-map property
 * maps the same flag to combo options.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    [ProgId("MMDataFit.MMDataFit_Result_Fitted")]
    public partial class MMDataFit_Result_Fitted : MMTabPage
    {
        public MMDataFit_Result_Fitted()
        {
            // Assigned ahead of InitializeComponent so the view model type is already set while
            // the markup-defined content is built.
            ViewModelType = typeof(MMDataFit_Result_Fitted_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model behind the page. Each property pairs a static CxvPropertyDeclaration with a
    /// read-only wrapper that returns GetValue for that declaration. The string passed to Register
    /// and the wrapper name are written separately but kept identical throughout this file, so
    /// rename both together.
    /// </summary>
    public class MMDataFit_Result_Fitted_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Exposes the page's "dsetid" parameter directly. It has no data path, so its value comes
        /// from the parameter alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmFitted_dsetid_Property = CxvPropertyDeclaration.Register(
            "frmFitted_dsetid",
            typeof (MMDataFit_Result_Fitted_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "dsetid"
            }
            );
        public object frmFitted_dsetid
        {
            get
            {
                return GetValue(frmFitted_dsetid_Property);
            }
        }

        public static readonly CxvPropertyDeclaration mbdsetid_var2_Property = CxvPropertyDeclaration.Register(
            "mbdsetid_var2",
            typeof (MMDataFit_Result_Fitted_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "dsetid"
            }
            );
        public object mbdsetid_var2
        {
            get
            {
                return GetValue(mbdsetid_var2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration mbdsetid_display_Property = CxvPropertyDeclaration.Register(
            "mbdsetid_display",
            typeof (MMDataFit_Result_Fitted_ViewModel),

        new CxvAdvCollectionProperty
        {
            DataPath = CxvDataPath.Create("@main.Output.EXP_VALUE"),
            SelectedItemBinding = CxvDataPath.Create("mbdsetid_var2.Value"),
            CreateNewPrompt = CxvBindingExpression.Create("Data set:"),
            CreateNewPromptResourceKey = "MMDataFit_Result_Fitted_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_",
        }
            );
        public object mbdsetid_display
        {
            get
            {
                return GetValue(mbdsetid_display_Property);
            }
        }

        /// <summary>
        /// Reads INDPNT_UNIT for the current data set using the literal segment "1".
        /// MeasuredPointsUnits_var reads the same subtree but ends in "#0", so check how
        /// CxvDataPath resolves each form before changing either.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTXBMU_display_Property = CxvPropertyDeclaration.Register(
            "MMTXBMU_display",
            typeof (MMDataFit_Result_Fitted_ViewModel),

        new CxvVariableProperty
        {
            DataPath = CxvDataPath.Create("@main.Output.INDPNT_UNIT.@dsetid.1"),
        }
            );
        public object MMTXBMU_display
        {
            get
            {
                return GetValue(MMTXBMU_display_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof (MMDataFit_Result_Fitted_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = CxvDataPath.Create("@main.Output.EXP_VALUE.@dsetid"),
                    UseChildId = true
                }
            }
            );
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }

        /// <summary>
        /// Same INDPNT_UNIT subtree as MMTXBMU_display, addressed with "#0" instead of "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration MeasuredPointsUnits_var_Property = CxvPropertyDeclaration.Register(
            "MeasuredPointsUnits_var",
            typeof (MMDataFit_Result_Fitted_ViewModel),

        new CxvVariableProperty
        {
            DataPath = CxvDataPath.Create("@main.Output.INDPNT_UNIT.@dsetid.#0"),
        }
            );
        public object MeasuredPointsUnits_var
        {
            get
            {
                return GetValue(MeasuredPointsUnits_var_Property);
            }
        }

        /// <summary>
        /// Row view model, one instance per grid index. Every path below ends in .@dsetid.@y, so a
        /// row shows the same point across the RESIDUAL, RECSIGMA, SIGMA, VARID, VAR_UNIT,
        /// INDPNT_VALUE, EXP_VALUE, RECVALUE, LINE2 and LINE1 nodes, with the point keyed by the
        /// child id taken from EXP_VALUE.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtResidual_display_Property = CxvPropertyDeclaration.Register(
                "txtResidual_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.RESIDUAL.@dsetid.@y"),
            }
                );
            public object txtResidual_display
            {
                get
                {
                    return GetValue(txtResidual_display_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtRecSigma_display_Property = CxvPropertyDeclaration.Register(
                "txtRecSigma_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.RECSIGMA.@dsetid.@y"),
            }
                );
            public object txtRecSigma_display
            {
                get
                {
                    return GetValue(txtRecSigma_display_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtSigma_display_Property = CxvPropertyDeclaration.Register(
                "txtSigma_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.SIGMA.@dsetid.@y"),
            }
                );
            public object txtSigma_display
            {
                get
                {
                    return GetValue(txtSigma_display_Property);
                }
            }

            /// <summary>
            /// DisplayedCase set to Description requests the description form of the VARID value
            /// rather than the stored value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarname_display_Property = CxvPropertyDeclaration.Register(
                "txtVarname_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.VARID.@dsetid.@y"),
                DisplayedCase = CxsDisplayedCase.Description
            }
                );
            public object txtVarname_display
            {
                get
                {
                    return GetValue(txtVarname_display_Property);
                }
            }

            /// <summary>
            /// Uses the same Description setting as txtVarname_display, here for VAR_UNIT.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtUnit_display_Property = CxvPropertyDeclaration.Register(
                "txtUnit_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.VAR_UNIT.@dsetid.@y"),
                DisplayedCase = CxsDisplayedCase.Description
            }
                );
            public object txtUnit_display
            {
                get
                {
                    return GetValue(txtUnit_display_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtRun_display_Property = CxvPropertyDeclaration.Register(
                "txtRun_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.INDPNT_VALUE.@dsetid.@y"),
            }
                );
            public object txtRun_display
            {
                get
                {
                    return GetValue(txtRun_display_Property);
                }
            }

            /// <summary>
            /// EXP_VALUE is the node the grid counts, so this path points at the very child that
            /// produced the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExpVal_display_Property = CxvPropertyDeclaration.Register(
                "txtExpVal_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.EXP_VALUE.@dsetid.@y"),
            }
                );
            public object txtExpVal_display
            {
                get
                {
                    return GetValue(txtExpVal_display_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtEstVal_display_Property = CxvPropertyDeclaration.Register(
                "txtEstVal_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.RECVALUE.@dsetid.@y"),
            }
                );
            public object txtEstVal_display
            {
                get
                {
                    return GetValue(txtEstVal_display_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtNo_display_Property = CxvPropertyDeclaration.Register(
                "txtNo_display",
                typeof (MMScrollArea1_GridData_ItemTemplate),

            new CxvVariableProperty
            {
                DataPath =
                    CxvDataPath.Create("@main.Output.LINE2.@dsetid.@y"),
            }
                );
            public object txtNo_display
            {
                get
                {
                    return GetValue(txtNo_display_Property);
                }
            }

            /// <summary>
            /// IsReadOnly keeps bindings from writing this parameter. Its value is set only through
            /// ResolveUpdateParameter in OnUpdateData.
            /// </summary>
            public static readonly CxvPropertyDeclaration Status_Property = CxvPropertyDeclaration.Register(
                "Status",
                typeof (MMScrollArea1_GridData_ItemTemplate),
                new CxvParameterProperty
                {
                    Parameter = "Status",
                    IsReadOnly = true
                }
                );
            public object Status
            {
                get
                {
                    return GetValue(Status_Property);
                }
            }

            /// <summary>
            /// Runs the base update first, then converts the point's LINE1 flag into Status text,
            /// but only on the initial update. Later updates leave Status as it was first set, even
            /// if LINE1 changes.
            /// </summary>
            protected override void OnUpdateData()
            {
                base.OnUpdateData();
                if (IsInitialUpdate)
                {
                    // ExpandDataPathAndGet fills in @dsetid and @y for this row and reads the
                    // "value" field. The converter turns that value into a string for the
                    // comparisons below.
                    string DataFlag = CxsConverter.ValueToString(
                        ExpandDataPathAndGet("@main.Output.LINE1.@dsetid.@y", "value"));
                // The ordinal match is exact and case-sensitive. "LB" gives the lower-bound text
                // and "UB" the upper-bound text. "lb", " LB" or a null string fall to the else
                // branch, because String.Compare ranks null below every string and so never
                // returns 0 against a literal.
                if (String.Compare(DataFlag, "LB", StringComparison.Ordinal) == 0)
                {
                ResolveUpdateParameter("Status", BelneLia.LanroVex.Localization.Properties.Resources
                    .MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Lower_bound);
                }
                else if (String.Compare(DataFlag, "UB", StringComparison.Ordinal) == 0)
                {
                ResolveUpdateParameter("Status", BelneLia.LanroVex.Localization.Properties.Resources
                    .MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Upper_bound);
                }
                else
                {
                // Any other flag, including an empty one, sets Status to the empty string.
                ResolveUpdateParameter("Status", "");
                    }
                }
            }

            /// <summary>
            /// Maps the same LINE1 flag to combo options. "UB" picks the upper-bound option and
            /// "LB" the lower-bound one. Their DisplayResourceKey strings name the same resources
            /// that OnUpdateData reads for Status.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboAct_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboAct_MultiMap",
                typeof (MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This name is the key that every option's CxvMultiMapValue uses to
                            // refer to the variable, so renaming it means changing all three
                            // references below.
                            Name = "cboAct_var1",
                            DataPath = CxvDataPath.Create("@main.Output.LINE1.@dsetid.@y"),
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Unlike the other two options, this one gives no Value for
                            // cboAct_var1 and shows an empty display.
                            Display = String.Empty,
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboAct_var1"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Upper bound",
                            DisplayResourceKey = "MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Upper_bound",
                            Value = "cboAct_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Must match the literal OnUpdateData compares against, since
                                    // both read the same LINE1 node.
                                    Variable = "cboAct_var1",
                                    Value = "UB"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Lower bound",
                            DisplayResourceKey = "MMDataFit_Result_Fitted_ViewModel__CxvMultiMapOption_Display_Lower_bound",
                            Value = "cboAct_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Paired with the "LB" check in OnUpdateData in the same way.
                                    Variable = "cboAct_var1",
                                    Value = "LB"
                                }
                            }
                        }
                    }
                }
                );
            public object cboAct_MultiMap
            {
                get
                {
                    return GetValue(cboAct_MultiMap_Property);
                }
            }
        }
    }
}
