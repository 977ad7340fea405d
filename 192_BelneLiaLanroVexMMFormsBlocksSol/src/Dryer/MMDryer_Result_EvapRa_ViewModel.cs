/*
 * Declares the view model behind the MMDryer_Result_EvapRa tab, binding outputs under @main.Output
 * to named properties. Two grids share one row source, the children of RELMOIIN, indexed by rowid.
 * Each row item reads the element at @rowid from several output vectors: the first grid has five
 * columns and the second has two. Two group-box declarations show or hide frames depending on the
 * value of TYPE, and every CLR getter returns GetValue of its static declaration.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;

    public class MMDryer_Result_EvapRa_ViewModel : MMTabPageViewModel
    {

		/// <summary>
		/// Reads the EVAP_RATE node as a whole rather than one element, so it provides a single
		/// value beside the grids.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRate_evaprate_Property = CxvPropertyDeclaration.Register("lbtuRate_evaprate", typeof(MMDryer_Result_EvapRa_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EVAP_RATE" });
        /// <summary>
        /// Rows come from RELMOIIN alone. EVAP_RATE, RELMOIOUT and CALCNTU are then looked up by
        /// the same rowid, so they are addressed by RELMOIIN's child ids. Example: three children
        /// in RELMOIIN give three rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPureSol_GridData_Property = CxvPropertyDeclaration.Register("grdPureSol_GridData", typeof(MMDryer_Result_EvapRa_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdPureSol_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.RELMOIIN", UseChildId = true } });
        /// <summary>
        /// Same row source as grdPureSol_GridData, so both grids always have the same number of
        /// rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPureSol_GridData2_Property = CxvPropertyDeclaration.Register("grdPureSol_GridData2", typeof(MMDryer_Result_EvapRa_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdPureSol_GridData2_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.RELMOIIN", UseChildId = true } });
        /// <summary>
        /// The frame is visible only when TYPE equals "2".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDryer_Result_EvapRa_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Equal, Value = "2" } });
        /// <summary>
        /// With this frame tied to "1" and the other to "2", TYPE "1" shows this frame and hides
        /// the other, while a value such as "3" hides both.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMDryer_Result_EvapRa_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Equal, Value = "1" } });

        public object lbtuRate_evaprate
        {
            get { return GetValue(lbtuRate_evaprate_Property); }
        }

        public object grdPureSol_GridData
        {
            get { return GetValue(grdPureSol_GridData_Property); }
        }

        public object grdPureSol_GridData2
        {
            get { return GetValue(grdPureSol_GridData2_Property); }
        }

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        public class grdPureSol_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtEvapRateVal_evaprate_Property = CxvPropertyDeclaration.Register("txtEvapRateVal_evaprate", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.EVAP_RATE.@rowid" });
            /// <summary>
            /// Uses the same path as txtInletRelMoist, but ExposeAs Parameter exposes the value as
            /// a parameter, so one RELMOIIN element feeds two properties exposed in different ways.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoistComp_moistcomp_Property = CxvPropertyDeclaration.Register("txtMoistComp_moistcomp", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Output.RELMOIIN.@rowid" });
            public static readonly CxvPropertyDeclaration txtInletRelMoist_Property = CxvPropertyDeclaration.Register("txtInletRelMoist", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.RELMOIIN.@rowid" });
            public static readonly CxvPropertyDeclaration txtOutletRelMoist_Property = CxvPropertyDeclaration.Register("txtOutletRelMoist", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.RELMOIOUT.@rowid" });
            public static readonly CxvPropertyDeclaration txtCalculatedNTU_Property = CxvPropertyDeclaration.Register("txtCalculatedNTU", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.CALCNTU.@rowid" });

            public object txtEvapRateVal_evaprate
            {
                get { return GetValue(txtEvapRateVal_evaprate_Property); }
            }
            public object txtMoistComp_moistcomp
            {
                get { return GetValue(txtMoistComp_moistcomp_Property); }
            }
            public object txtInletRelMoist
            {
                get { return GetValue(txtInletRelMoist_Property); }
            }
            public object txtOutletRelMoist
            {
                get { return GetValue(txtOutletRelMoist_Property); }
            }
            public object txtCalculatedNTU
            {
                get { return GetValue(txtCalculatedNTU_Property); }
            }
        }
        /// <summary>
        /// Two-column row item for the second grid, reading the same EVAP_RATE and RELMOIIN
        /// elements as the first two columns of grdPureSol_GridData_ItemTemplate.
        /// </summary>
        public class grdPureSol_GridData2_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtEvapRateVal_evaprate1_Property = CxvPropertyDeclaration.Register("txtEvapRateVal_evaprate1", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.EVAP_RATE.@rowid" });
            public static readonly CxvPropertyDeclaration txtMoistComp_moistcomp1_Property = CxvPropertyDeclaration.Register("txtMoistComp_moistcomp1", typeof(MMDryer_Result_EvapRa_ViewModel.grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Output.RELMOIIN.@rowid" });

            public object txtEvapRateVal_evaprate1
            {
                get { return GetValue(txtEvapRateVal_evaprate1_Property); }
            }
            public object txtMoistComp_moistcomp1
            {
                get { return GetValue(txtMoistComp_moistcomp1_Property); }
            }
        }
    }
}
