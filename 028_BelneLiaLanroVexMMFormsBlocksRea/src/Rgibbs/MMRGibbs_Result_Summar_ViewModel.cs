/*
 * Provides the summary results tab of the Gibbs reactor form by binding each label property to one
 * output variable under @main.Output. Every value is fetched through GetValue using its static
 * declaration, and none of the declarations takes an index parameter.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;



    /// <summary>
    /// Nothing here is a vector, so each property gives one value however many phases the output
    /// holds, and only getters are exposed.
    /// </summary>
    public class MMRGibbs_Result_Summar_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Solid phase title
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSolPh_csd_Property = CxvPropertyDeclaration.Register("lbtuSolPh_csd", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CSD-PHASE" });
        public object lbtuSolPh_csd
        {
            get { return this.GetValue(lbtuSolPh_csd_Property); }
        }

        /// <summary>
        /// Number of phases in output stream
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFluidPh_nfluph_Property = CxvPropertyDeclaration.Register("lbtuFluidPh_nfluph", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NPHASE_OUT" });
        /// <summary>
        /// NPHASE_OUT is a separate variable from the PHASE_OUT list whose children make the phase
        /// tab's columns; this label reads the count directly.
        /// </summary>
        public object lbtuFluidPh_nfluph
        {
            get { return this.GetValue(lbtuFluidPh_nfluph_Property); }
        }

        /// <summary>
        /// Fraction of the output stream that is vapor
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVfrac_vfrac_Property = CxvPropertyDeclaration.Register("lbtuVfrac_vfrac", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC" });
        public object lbtuVfrac_vfrac
        {
            get { return this.GetValue(lbtuVfrac_vfrac_Property); }
        }

        /// <summary>
        /// Net or total heat required by reactor (outlet - feed)
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNetQ_qnet_Property = CxvPropertyDeclaration.Register("lbtuNetQ_qnet", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QNET" });
        /// <summary>
        /// QNET and QCALC are read from separate output variables, and neither is computed from the
        /// other in this class.
        /// </summary>
        public object lbtuNetQ_qnet
        {
            get { return this.GetValue(lbtuNetQ_qnet_Property); }
        }

        /// <summary>
        /// Calculated heat duty of reactor
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacQ_qcalc_Property = CxvPropertyDeclaration.Register("lbtuReacQ_qcalc", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC" });
        public object lbtuReacQ_qcalc
        {
            get { return this.GetValue(lbtuReacQ_qcalc_Property); }
        }

        /// <summary>
        /// Reactor pressure
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacPres_pres_Property = CxvPropertyDeclaration.Register("lbtuReacPres_pres", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES" });
        /// <summary>
        /// Unlike the per-phase column properties, these declarations do not set IsReadOnly.
        /// </summary>
        public object lbtuReacPres_pres
        {
            get { return this.GetValue(lbtuReacPres_pres_Property); }
        }

        /// <summary>
        /// Reactor temperature
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacTemp_temp_Property = CxvPropertyDeclaration.Register("lbtuReacTemp_temp", typeof(MMRGibbs_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP" });
        public object lbtuReacTemp_temp
        {
            get { return this.GetValue(lbtuReacTemp_temp_Property); }
        }
    }
}
