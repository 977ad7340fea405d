/*
 * Read-only accessors for the object-manager view model; each returns GetValue of the declaration
 * with the same name, registered in the other part of this class.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    public partial class MMMultifrac_ConStr_ObjMan_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        public object SubobjectNode {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.SubobjectNode_Property); }
        }
        
        /// <summary>
        /// The three tab values come from CxvTabItemProperty declarations, which list other
        /// properties of this class by name.
        /// </summary>
        public object tab0_var {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.tab0_var_Property); }
        }
        
        public object tab1_var {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.tab1_var_Property); }
        }
        
        public object tab2_var {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.tab2_var_Property); }
        }
        
        public object B_TEMP {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.B_TEMP_Property); }
        }
        
        public object B_PRES {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.B_PRES_Property); }
        }
        
        /// <summary>
        /// The five values from here on read the CC Nodes folder two levels up and feed the
        /// completion and entry lists of tab0 and tab1.
        /// </summary>
        public object UENTCONSTR {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.UENTCONSTR_Property); }
        }
        
        public object NDCONNECT {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.NDCONNECT_Property); }
        }
        
        public object CPCONSTR6 {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.CPCONSTR6_Property); }
        }
        
        public object UNPASUM {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.UNPASUM_Property); }
        }
        
        public object CPPASUM {
            get { return this.GetValue(MMMultifrac_ConStr_ObjMan_ViewModel.CPPASUM_Property); }
        }
    }
}
