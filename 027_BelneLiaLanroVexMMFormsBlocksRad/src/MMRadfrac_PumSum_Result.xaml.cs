#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMRadfrac_PumSum_Result_ViewModel
    /// </summary>
    public class MMRadfrac_PumSum_Result_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration lbtuB_TEMP3_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP3_var1", typeof(MMRadfrac_PumSum_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.B_TEMP3" });

        public static readonly CxvPropertyDeclaration lbtuB_PRES3_var1_Property = CxvPropertyDeclaration.Register("lbtuB_PRES3_var1", typeof(MMRadfrac_PumSum_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.B_PRES3" });

        public static readonly CxvPropertyDeclaration lbtuDUTY4_var1_Property = CxvPropertyDeclaration.Register("lbtuDUTY4_var1", typeof(MMRadfrac_PumSum_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.DUTY4" });

        public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW3_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_FLOW3_var1", typeof(MMRadfrac_PumSum_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.LIQ_FLOW3" });

        public static readonly CxvPropertyDeclaration grdVap1st_GridData_Property = CxvPropertyDeclaration.Register("grdVap1st_GridData", typeof(MMRadfrac_PumSum_Result_ViewModel), new CxvVectorProperty{ ItemType = typeof(grdVap1st_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.@parent.@parent.Output.B_TEMP3", UseChildId = true } });

        /// <summary>
        /// lbtuB_TEMP3_var1
        /// </summary>
        public object lbtuB_TEMP3_var1
        {
            // Returns the stored value as an object with no conversion; like every other getter
            // here there is no setter, so the page can only read it.
            get
            {
                return this.GetValue(MMRadfrac_PumSum_Result_ViewModel.lbtuB_TEMP3_var1_Property);
            }
        }

        /// <summary>
        /// lbtuB_PRES3_var1
        /// </summary>
        public object lbtuB_PRES3_var1
        {
            get
            {
                return this.GetValue(MMRadfrac_PumSum_Result_ViewModel.lbtuB_PRES3_var1_Property);
            }
        }

        /// <summary>
        /// lbtuDUTY4_var1
        /// </summary>
        public object lbtuDUTY4_var1
        {
            get
            {
                return this.GetValue(MMRadfrac_PumSum_Result_ViewModel.lbtuDUTY4_var1_Property);
            }
        }

        /// <summary>
        /// lbtuLIQ_FLOW3_var1
        /// </summary>
        public object lbtuLIQ_FLOW3_var1
        {
            get
            {
                return this.GetValue(MMRadfrac_PumSum_Result_ViewModel.lbtuLIQ_FLOW3_var1_Property);
            }
        }

        /// <summary>
        /// grdVap1st_GridData
        /// </summary>
        public object grdVap1st_GridData
        {
            get
            {
                // Returns the row collection produced by the vector declaration above, typed only
                // as object.
                return this.GetValue(MMRadfrac_PumSum_Result_ViewModel.grdVap1st_GridData_Property);
            }
        }

        /// <summary>
        /// Describes one grid row; each of its declarations reuses an Output path of the parent
        /// view model with .@x appended, so one row reads the element at index x of each variable.
        /// </summary>
        public class grdVap1st_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// DUTY4 has both this per-row path and the whole-variable lbtuDUTY4_var1 path at the
            /// top level.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDuty_var1_Property = CxvPropertyDeclaration.Register("txtDuty_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.DUTY4.@x" });

            /// <summary>
            /// Reads the same B_TEMP3 element as txtB_TEMP3_var1 further down, but is exposed as
            /// Library type and shown in SI, so two cells of a row can present the one value
            /// differently.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs =CxvVariableTypeCode.Library, DataPath = "@main.@parent.@parent.Output.B_TEMP3.@x", DisplayedCase = CxsDisplayedCase.SI });

            /// <summary>
            /// B_VFRAC appears only here; unlike the temperature, pressure, duty and flow, it has
            /// no whole-variable property on the parent view model.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtB_VFRAC_var1_Property = CxvPropertyDeclaration.Register("txtB_VFRAC_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.B_VFRAC.@x" });

            public static readonly CxvPropertyDeclaration txtB_PRES3_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES3_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.B_PRES3.@x" });

            public static readonly CxvPropertyDeclaration txtB_TEMP3_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP3_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.B_TEMP3.@x" });

            /// <summary>
            /// SOURCE and DESTINATION are displayed in SI, like MMTextBox3_var1; the other row
            /// fields set no DisplayedCase.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtSOURCE_STAGE_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.SOURCE.@x", DisplayedCase=CxsDisplayedCase.SI });

            public static readonly CxvPropertyDeclaration txtLIQ_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtLIQ_FLOW_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.LIQ_FLOW3.@x" });

            public static readonly CxvPropertyDeclaration txtDEST_STAGE_1_var1_Property = CxvPropertyDeclaration.Register("txtDEST_STAGE_1_var1", typeof(grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.@parent.@parent.Output.DESTINATION.@x", DisplayedCase=CxsDisplayedCase.SI });

            /// <summary>
            /// txtDuty_var1
            /// </summary>
            public object txtDuty_var1
            {
                // Each row getter resolves its declaration on this row instance, whose @x path
                // picks out the element for that row.
                get
                {
                    return this.GetValue(txtDuty_var1_Property);
                }
            }

            /// <summary>
            /// MMTextBox3_var1
            /// </summary>
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }

            /// <summary>
            /// txtB_VFRAC_var1
            /// </summary>
            public object txtB_VFRAC_var1
            {
                get
                {
                    return this.GetValue(txtB_VFRAC_var1_Property);
                }
            }

            /// <summary>
            /// txtB_PRES3_var1
            /// </summary>
            public object txtB_PRES3_var1
            {
                get
                {
                    return this.GetValue(txtB_PRES3_var1_Property);
                }
            }

            /// <summary>
            /// txtB_TEMP3_var1
            /// </summary>
            public object txtB_TEMP3_var1
            {
                get
                {
                    return this.GetValue(txtB_TEMP3_var1_Property);
                }
            }

            /// <summary>
            /// txtSOURCE_STAGE_var1
            /// </summary>
            public object txtSOURCE_STAGE_var1
            {
                get
                {
                    return this.GetValue(txtSOURCE_STAGE_var1_Property);
                }
            }

            /// <summary>
            /// txtLIQ_FLOW_var1
            /// </summary>
            public object txtLIQ_FLOW_var1
            {
                get
                {
                    return this.GetValue(txtLIQ_FLOW_var1_Property);
                }
            }

            /// <summary>
            /// txtDEST_STAGE_1_var1
            /// </summary>
            public object txtDEST_STAGE_1_var1
            {
                get
                {
                    return this.GetValue(txtDEST_STAGE_1_var1_Property);
                }
            }

        }

    }

    /// MMRadfrac_PumSum_Result
    [ProgId("MMRadfrac.MMRadfrac_PumSum_Result")]
    public partial class MMRadfrac_PumSum_Result : MMTabPage
    {
        /// <summary>
        /// Names the view model type before InitializeComponent loads the markup; the page adds no
        /// logic of its own.
        /// </summary>
        public MMRadfrac_PumSum_Result()
        {
            this.ViewModelType = typeof(MMRadfrac_PumSum_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
