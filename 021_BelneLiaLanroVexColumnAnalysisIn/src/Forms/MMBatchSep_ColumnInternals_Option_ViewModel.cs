/*
 * Defines the per-row view model of the grid. Each row's properties resolve through "@main.@y",
 * where y is the row's child index, giving the child's id, its CA_DESCRIP description and its
 * CA_ACTIVE1 flag stored as YES/NO. The active checkbox and the delete button are shown only for
 * rows with a non-empty id. When any row property changes and "@main" has exactly one child, that
 * child is kept active. Unchecking row #0 is reverted, and CA_ACTIVE entries two levels up that
 * are not "YES" are set to "YES".
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using Infragistics.Windows.DataPresenter;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa;
    using BelneLia.WpfControls.Engineering;
    using Microsoft.Practices.Composite.Presentation.Commands;  //for DelegateCommand
    using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
    using Microsoft.Practices.Unity;
    #endregion


    public partial class MMBatchSep_ColumnInternals_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The outer view model reads rows through GetId and GetDescription to select, duplicate
        /// and delete them.
        /// </summary>
        public class grdColumns_GridData_ItemTemplate : MMViewModel
        {
            #region Property Implementations

            public static readonly CxvPropertyDeclaration txtColumnName_var1_Property = CxvPropertyDeclaration.Register(
                "txtColumnName_var1",
                typeof(BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.@y",
                    IsReadOnly = false,
                    IsCalculated = false,
                });

            public string GetId()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtColumnName_var1.Value"));
            }

            public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register(
                "txtDescription_var1",
                typeof(BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = @"@main.@y.Input.CA_DESCRIP.@y",
                });
            
            public string GetDescription()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtDescription_var1.Value"));
            }

            /// <summary>
            /// Maps "YES"/"NO" to true/false, and is false when unset. Hidden while the row's id is
            /// empty.
            /// </summary>
            public static readonly CxvPropertyDeclaration chkActive_var1_Property = CxvPropertyDeclaration.Register(
                "chkActive_var1",
                typeof(BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate),
                new CxvBooleanProperty
                {
                    DataPath = @"@main.@y.Input.CA_ACTIVE1.@y",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        PropertyPath = "txtColumnName_var1.Value",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = ""
                    },

                });


            /// <summary>
            /// The row's delete button, shown only for rows with a non-empty id.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register(
                "cmdDelete_var1",
                typeof(BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate),
                new CxvCmdButtonProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        PropertyPath = "txtColumnName_var1.Value",
                        Operator = CxvLogicalOperator.NotEqual,
                        Value = ""
                    },
                });

            public string GetMode()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("cboMode_var1.Value"));
            }

            #endregion

            #region Properties
            public object txtColumnName_var1
            {
                get
                {
                    return this.GetValue(MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate.txtColumnName_var1_Property);
                }
            }
            public object txtDescription_var1
            {
                get
                {
                    return this.GetValue(MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate.txtDescription_var1_Property);
                }
            }
            public object chkActive_var1
            {
                get
                {
                    return this.GetValue(MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate.chkActive_var1_Property);
                }
            }
            public object cmdDelete_var1
            {
                get
                {
                    return this.GetValue(MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate.cmdDelete_var1_Property);
                }
            }
            #endregion

            /// <summary>
            /// Called on every sub-property change of the row; the checkbox check and the
            /// child-count check below run independently.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if(pd.Name== "chkActive_var1" && subPropertyName=="Value")
                {
                    // Resolved value of the "y" parameter; "#0" is the first row.
                    var Overall_Flowsheet_Convergence_Option = CxsConverter.ValueToString(this.ResolveParameter("y"));
                    var checkval = (chkActive_var1 as CxvBooleanPropertyData).Value;
                    if (Overall_Flowsheet_Convergence_Option == "#0")
                    {
                        // Unchecking the first row while it is the only child sets the checkbox
                        // back to true, so a single child can't be made inactive.
                        if (checkval != true)
                        {
                            if (CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main", "child_count")) == 1)
                            {
                                (chkActive_var1 as CxvBooleanPropertyData).Value = true;
                            }
                        }
                    }
                }

                // Runs for any property change, not only the checkbox.
                if (CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main", "child_count")) == 1)
                {
                    var activeRecord = this.ExpandDataPathAndGet("@main.@parent.@parent.Input.CA_ACTIVE.@y", "child_ids");
                    if (activeRecord != null && !string.IsNullOrEmpty(activeRecord.ToString()))
                    {
                        // child_ids arrive as one newline-separated string, so "A\nB" gives ids A
                        // and B. Each id whose value is non-null and not "YES" is set to "YES",
                        // and null values are left as they are.
                        string[] splitStr = activeRecord.ToString().Split(new char[1] { '\n' });
                        if (splitStr!= null && splitStr.Length > 0)
                        {
                            foreach (string id in splitStr)
                            {
                                var active1 = this.ExpandDataPathAndGet("@main.@parent.@parent.Input.CA_ACTIVE.@y." + id, "value");
                                if (active1 != null && active1.ToString() != "YES")
                                {
                                    this.ExpandDataPathAndSet("@main.@parent.@parent.Input.CA_ACTIVE.@y." + id, "value", "YES");
                                }
                            }
                        }
                    }
                }
                // The base handler runs only after these adjustments have been written.
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        }
    }
}
