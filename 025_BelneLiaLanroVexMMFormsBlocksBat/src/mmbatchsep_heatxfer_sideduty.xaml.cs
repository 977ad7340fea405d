/*
 * Binds a side-duty input tab to the block's input data. The view model reads the STG_DUTY node as
 * a single value and also exposes it as a vector of grid rows. Those rows use the nested row
 * template and are indexed by a basis named y over that same node. Each getter returns its value
 * through GetValue from the declaration registered for it, so names and data paths live only in
 * the static declarations. The page constructor ties the view model type to the page before its
 * markup loads.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.CodeDom.Compiler;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows;
    using System.Runtime.InteropServices;

    public class MMBatchSep_HeatXfer_SideDuty_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Bound to the same node that the grid's index basis and row paths use, so the single
        /// value and the whole grid share one source.
        /// </summary>
        public static readonly CxvPropertyDeclaration DutyUnit_var_Property = CxvPropertyDeclaration.Register("DutyUnit_var", typeof(MMBatchSep_HeatXfer_SideDuty_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.STG_DUTY"});

        public static readonly CxvPropertyDeclaration grdSideDuty_GridData_Property = CxvPropertyDeclaration.Register("grdSideDuty_GridData", typeof(MMBatchSep_HeatXfer_SideDuty_ViewModel), new CxvVectorProperty {ItemType = typeof(grdSideDuty_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {UseChildId = true, Name = "y", DataPath = "@main.Input.STG_DUTY"}});

        /// <summary>
        /// Gets the value of DutyUnit
        /// </summary>
        public object DutyUnit_var
        {
            get
            {
                return GetValue(DutyUnit_var_Property);
            }
        }

        /// <summary>
        /// Gets the value of grdSideDuty_GridData
        /// </summary>
        public object grdSideDuty_GridData
        {
            get
            {
                return GetValue(grdSideDuty_GridData_Property);
            }
        }

        public class grdSideDuty_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtStage_var_Property = CxvPropertyDeclaration.Register("txtStage_var", typeof(grdSideDuty_GridData_ItemTemplate), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.STG_DUTY.@y"});
            public static readonly CxvPropertyDeclaration txtDuty_var_Property = CxvPropertyDeclaration.Register("txtDuty_var", typeof(grdSideDuty_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.STG_DUTY.@y"});
            /// <summary>
            /// Gets the value of txtStage
            /// </summary>
            public object txtStage_var
            {
                get
                {
                    return GetValue(txtStage_var_Property);
                }
            }

            /// <summary>
            /// Gets the value of txtDuty
            /// </summary>
            public object txtDuty_var
            {
                get
                {
                    return GetValue(txtDuty_var_Property);
                }
            }
        }
    }

    [ProgId("MMBatchSep.MMBatchSep_HeatXfer_SideDuty")]
    public partial class MMBatchSep_HeatXfer_SideDuty : MMInputTabPage
    {
        public MMBatchSep_HeatXfer_SideDuty()
        {
            this.ViewModelType = typeof(MMBatchSep_HeatXfer_SideDuty_ViewModel);
            this.InitializeComponent();
        }
    }
}
