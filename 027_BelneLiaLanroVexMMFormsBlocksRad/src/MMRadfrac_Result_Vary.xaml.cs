/*
 * Shows the vary results of a Radfrac block as a grid with one row per child of Output.VARID. Each
 * row reads, for its own index, the variable id, the calculated value and the lower and upper
 * confidence limits. It also shows a status cell that depends on whether the matching
 * Input.VARY_ACTIVE entry is YES or NO. For the NO case the status cell displays the p_Inactive
 * parameter, which OnUpdateData fills with a localized text on the first update.
 */
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Result_Vary")]
    public partial class MMRadfrac_Result_Vary : MMTabPage
    {
        /// <summary>
        /// ViewModelType is set before InitializeComponent so that the page's XAML is built with
        /// the view model type already chosen.
        /// </summary>
        public MMRadfrac_Result_Vary()
        {
            this.ViewModelType = typeof(MMRadfrac_Result_Vary_ViewModel); // This MUST be one of the first things done.
            InitializeComponent();
        }
    }

    public class MMRadfrac_Result_Vary_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdSpecs_GridData_Property = CxvPropertyDeclaration.Register("grdSpecs_GridData", typeof(MMRadfrac_Result_Vary_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSpecs_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.@parent.@parent.Output.VARID", UseChildId = true } });
        public object grdSpecs_GridData
        {
            get
            {
                return GetValue(grdSpecs_GridData_Property);
            }
        }

        /// <summary>
        /// Template for one grid row. Every path in it ends in .@y, so each instance reads only its
        /// own row's entries.
        /// </summary>
        public class grdSpecs_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The main path is the row's lower confidence limit, and the upper limit and the
            /// calculated value are added as extra paths. This one binding therefore involves all
            /// three numbers of the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuLB_CI_LOWER_Property = CxvPropertyDeclaration.Register("lbtuLB_CI_LOWER", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.CI_LOWER.@y", ExtraDataPaths = { "@main.@parent.@parent.Output.CI_UPPER.@y", "@main.@parent.@parent.Output.VAR_VAL.@y" } });
            public object lbtuLB_CI_LOWER
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.lbtuLB_CI_LOWER_Property);
                }
            }

            /// <summary>
            /// This reads the same VARID entry as txtSPEC_var1 below, but it is shown in lower case
            /// instead of being exposed as a tree name.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.VARID.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.MMTextBox3_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.CI_UPPER.@y" });
            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.MMTextBox2_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.CI_LOWER.@y" });
            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.MMTextBox1_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtCALC_var1_Property = CxvPropertyDeclaration.Register("txtCALC_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.VAR_VAL.@y" });
            public object txtCALC_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.txtCALC_var1_Property);
                }
            }

            /// <summary>
            /// Same VARID.@y path as MMTextBox3_var1, but exposed with the TreeName type code.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSPEC_var1_Property = CxvPropertyDeclaration.Register("txtSPEC_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.VARID.@y", ExposeAs = CxvVariableTypeCode.TreeName });
            public object txtSPEC_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.txtSPEC_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtStatus_var1_Property = CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdSpecs_GridData_ItemTemplate), new CxvPropertySelector
            {
                Choices =
                {
                    new CxvPropertyChoice
                    {
                        // The test compares against the literal strings YES and NO. No choice
                        // lists a test for any other value.
                        Conditions =
                        {
                            new CxvLogicalTest{ DataPath = "@main.@parent.@parent.Input.VARY_ACTIVE.@y", Value = "YES" }
                        },
                        Property = new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Status, DataPath = "@main.@y", DataAttribute = "status", IsReadOnly = true }
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest{ DataPath = "@main.@parent.@parent.Input.VARY_ACTIVE.@y", Value = "NO" }
                        },
                        Property = new CxvParameterProperty { Parameter = "p_Inactive", IsReadOnly = true }
                    }
                }
                    
            });
            public object txtStatus_var1
            {
                get
                {
                    return GetValue(grdSpecs_GridData_ItemTemplate.txtStatus_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Runs the first-update setup before the base update, so the parameter is already resolved
        /// when the base class refreshes the data.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // The text for inactive rows is resolved only on the initial update. It comes from
                // the localized resources, so the NO choice of txtStatus_var1 shows translated
                // text.
                ResolveUpdateParameter("p_Inactive", Resources.MMRadfrac_SpecSummary_Spec_ViewModel_Inactive);
            }

            base.OnUpdateData();
        }

    }

}
