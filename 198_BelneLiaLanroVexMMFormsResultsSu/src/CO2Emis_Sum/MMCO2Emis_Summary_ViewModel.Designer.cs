namespace BelneLia.LanroVex.MMForms.Results_Summary.CO2Emis_Sum {
    
    /// <summary>
    /// Designer generated ViewModel for the 'MMCO2Emis_Summary' view.
    /// WARNING: Do not modify this file, it may be overwritten.
    /// </summary>
    public class MMCO2Emis_Summary_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// Prototype for the Hierarchy ID.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration hier_id_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(
            "hier_id", 
            typeof(MMCO2Emis_Summary_ViewModel),
            ((BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)(new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                Parameter = "hier_id", 
            })));
        public object hier_id {
            get {
                return this.GetValue(hier_id_Property);
            }
        }
    }
}
