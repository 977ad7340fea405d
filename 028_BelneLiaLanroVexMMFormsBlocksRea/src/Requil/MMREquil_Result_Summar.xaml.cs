/*
 * Presents a summary result page whose view model exposes five read-only values, each bound to its
 * own node under @main.Output. No tab items or grids are declared, so the properties map one to
 * one onto data paths. Each getter just forwards to GetValue with its declaration, and the page
 * names this view-model type before its XAML is built.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    public class MMREquil_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registered name matches its CLR property name, and the getter below pairs the two
        /// by passing this declaration to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_temp_Property = CxvPropertyDeclaration.Register("lbtuTemp_temp", typeof(MMREquil_Result_Summar_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.B_TEMP"
        });
        public static readonly CxvPropertyDeclaration lbtuPres_pres_Property = CxvPropertyDeclaration.Register("lbtuPres_pres", typeof(MMREquil_Result_Summar_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.B_PRES"
        });
        /// <summary>
        /// QCALC and QNET are bound separately to lbtuDuty_duty and lbtuNetQ_netduty, so neither is
        /// computed here from the other; both come straight from Output.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property = CxvPropertyDeclaration.Register("lbtuDuty_duty", typeof(MMREquil_Result_Summar_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.QCALC"
        });
        public static readonly CxvPropertyDeclaration lbtuNetQ_netduty_Property = CxvPropertyDeclaration.Register("lbtuNetQ_netduty", typeof(MMREquil_Result_Summar_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.QNET"
        });
        public static readonly CxvPropertyDeclaration lbtuVfrac_vfrac_Property = CxvPropertyDeclaration.Register("lbtuVfrac_vfrac", typeof(MMREquil_Result_Summar_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.B_VFRAC"
        });


        public object lbtuTemp_temp
        {
            get { return this.GetValue(lbtuTemp_temp_Property); }
        }

        public object lbtuPres_pres
        {
            get { return this.GetValue(lbtuPres_pres_Property); }
        }

        public object lbtuDuty_duty
        {
            get { return this.GetValue(lbtuDuty_duty_Property); }
        }

        public object lbtuNetQ_netduty
        {
            get { return this.GetValue(lbtuNetQ_netduty_Property); }
        }

        public object lbtuVfrac_vfrac
        {
            get { return this.GetValue(lbtuVfrac_vfrac_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMREquil_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Result_Summar")]
    public partial class MMREquil_Result_Summar : MMTabPage
    {
        public MMREquil_Result_Summar()
        {
            // ViewModelType is assigned before InitializeComponent, matching the other pages.
            this.ViewModelType = typeof(MMREquil_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
