/*
 * Defines a tab page and its view model for side duties: one property bound to the
 * @main.Input.STG_DUTY node, and a grid whose rows use the index basis named y over that same
 * node. Each grid row is a grdSideDuty_GridData_ItemTemplate whose paths end in @y, so every row
 * reads its own child of STG_DUTY. The page class links to this view model type before building
 * its components.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr {
    

    /// <summary>
    /// MMRCSTR_HeatXfer_SideDuty
    /// </summary>
    public class MMRCSTR_HeatXfer_SideDuty_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Binds the STG_DUTY node itself rather than one of its children, so this value is shared
        /// by the whole page and not by any single row.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration DutyUnit_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("DutyUnit_var", typeof(MMRCSTR_HeatXfer_SideDuty_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.STG_DUTY"});
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdSideDuty_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdSideDuty_GridData", typeof(MMRCSTR_HeatXfer_SideDuty_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        ItemType = typeof(grdSideDuty_GridData_ItemTemplate)
,IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis(){ Name="y", UseChildId=true, DataPath = "@main.Input.STG_DUTY"}});
        
        /// <summary>
        /// Read-only: the value comes only from GetValue with the registered declaration, and no
        /// setter is defined here.
        /// </summary>
        public object DutyUnit_var {
            get {
                return this.GetValue(DutyUnit_var_Property);
            }
        }
        
        public object grdSideDuty_GridData {
            get {
                return this.GetValue(grdSideDuty_GridData_Property);
            }
        }
        public class grdSideDuty_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// Same path as txtDuty_var, but read by its id and exposed as an integer so the row
            /// shows the child id as a stage number instead of the duty value.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtStage_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtStage_var", typeof(grdSideDuty_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Integer,
                            DataAttribute = "id",
                            DataPath = "@main.Input.STG_DUTY.@y"});
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtDuty_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtDuty_var", typeof(grdSideDuty_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            DataPath = "@main.Input.STG_DUTY.@y"});
            
            public object txtStage_var {
                get {
                    return this.GetValue(txtStage_var_Property);
                }
            }
            
            public object txtDuty_var {
                get {
                    return this.GetValue(txtDuty_var_Property);
                }
            }
        }
    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMRCSTR.MMRCSTR_HeatXfer_SideDuty")]
    public partial class MMRCSTR_HeatXfer_SideDuty : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMRCSTR_HeatXfer_SideDuty() {
            // The view model type is assigned first, so it is already set when InitializeComponent
            // runs.
            base.ViewModelType = typeof(MMRCSTR_HeatXfer_SideDuty_ViewModel);
            this.InitializeComponent();
        }
    }
}
