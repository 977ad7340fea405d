namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Pure solids page with one grid row for each child of SOL_FLOW.
    /// </summary>
    public class MMRGibbs_Result_PureSo_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Solid component flow rates
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSolFlow_solflow_Property = CxvPropertyDeclaration.Register("lbtuSolFlow_solflow", typeof(MMRGibbs_Result_PureSo_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SOL_FLOW" });
        public object lbtuSolFlow_solflow
        {
            get { return this.GetValue(lbtuSolFlow_solflow_Property); }
        }

        /// <summary>
        /// Solid component flow data
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPureSol_GridData_Property = CxvPropertyDeclaration.Register("grdPureSol_GridData", typeof(MMRGibbs_Result_PureSo_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name="rowid", DataPath="@main.Output.SOL_FLOW", UseChildId=true}, ItemType = typeof(grdPureSol_GridData_ItemTemplate) });
        public object grdPureSol_GridData
        {
            get { return this.GetValue(grdPureSol_GridData_Property); }
        }

        /// <summary>
        /// Solid component flow data
        /// </summary>
        public class grdPureSol_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Solid component flow rates
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolFlowVal_solflow_Property = CxvPropertyDeclaration.Register("txtSolFlowVal_solflow", typeof(grdPureSol_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SOL_FLOW.@rowid" });
            public object txtSolFlowVal_solflow
            {
                get { return this.GetValue(txtSolFlowVal_solflow_Property); }
            }

            /// <summary>
            /// Solid component names
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSolCompID_solcompid_Property = CxvPropertyDeclaration.Register("txtSolCompID_solcompid", typeof(grdPureSol_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataAttribute = "id", DataPath = "@main.Output.SOL_FLOW.@rowid" });
            /// <summary>
            /// This uses the same path as txtSolFlowVal_solflow, but reads the entry's id, so it
            /// shows the component name instead of the flow.
            /// </summary>
            public object txtSolCompID_solcompid
            {
                get { return this.GetValue(txtSolCompID_solcompid_Property); }
            }
        }
    }
}
