/*
 * Defines the valve result tabs and the view models they bind to. MMValve_Result is a template tab
 * paired with an empty view model. MMValve_Result_Summar is a page whose view model exposes
 * read-only values drawn from paths under @main.Output. Each of these values is declared once per
 * type as a static CxvPropertyDeclaration, holding either a plain variable mapping or a multi-map
 * that turns a choke status code into one of three display options, and each public property
 * fetches its value from its declaration through GetValue.
 */
using System.Runtime.InteropServices;

using System.Resources;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Microsoft.Practices.Composite.Presentation.Commands;

using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    #region MMValve_Result_ViewModel

    /// <summary>
    /// Declares no members of its own, so the result template gets only what MMTabPageViewModel
    /// provides.
    /// </summary>
    public class MMValve_Result_ViewModel : MMTabPageViewModel	
	{
	}

    #endregion

    [ProgId("MMValve.MMValve_Result")]
    public partial class MMValve_Result : MMTabTemplate
    {
        public MMValve_Result()
        {
            // Assigned ahead of InitializeComponent, so the type is already set while the XAML
            // content is loaded.
            this.ViewModelType = typeof(MMValve_Result_ViewModel);
            InitializeComponent();
        }
    }

    #region MMValve_Result_Summar_ViewModel

    public class MMValve_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered once for the type when its static fields are initialized. The value object
        /// comes from CreatecboChokStat_MultiMap, so every instance reads through this same
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChokStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboChokStat_MultiMap", typeof(MMValve_Result_Summar_ViewModel), CreatecboChokStat_MultiMap());
        /// <summary>
        /// Builds a multi-map with one variable, _cboChokStat_chok_stat, read from CHOK_STAT, and
        /// three options that each pair that variable with one code: 1 for not checked, 2 for
        /// choked and 3 for not choked. For example, a CHOK_STAT of 2 is listed only by the second
        /// option, whose text is Valve is choked. No option lists any code other than 1, 2 or 3.
        /// </summary>
        private static CxvPropertyBase CreatecboChokStat_MultiMap()
        {
            CxvMultiMapProperty property = new CxvMultiMapProperty();
            property.Variables.Add(new CxvMultiMapVariable(){ Name = "_cboChokStat_chok_stat", DataPath = "@main.Output.CHOK_STAT" });
            // Each option carries a fixed English Display text, a DisplayResourceKey naming a
            // resource string, and its own Value identifier. That identifier is separate from the
            // status code attached through Values.
            CxvMultiMapOption notChecked = new CxvMultiMapOption(){ Display = "Choking is not checked", DisplayResourceKey = "MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Choking_is_not_checked", Value = "cboChokStat_MultiMapOption_1" };
            notChecked.Values.Add(new CxvMultiMapValue(){ Variable = "_cboChokStat_chok_stat", Value = "1"});
            property.Options.Add(notChecked);
            CxvMultiMapOption choked = new CxvMultiMapOption(){ Display = "Valve is choked", DisplayResourceKey = "MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_choked", Value = "cboChokStat_MultiMapOption_2" };
            choked.Values.Add(new CxvMultiMapValue(){ Variable = "_cboChokStat_chok_stat", Value = "2"});
            property.Options.Add(choked);
            CxvMultiMapOption notChoked = new CxvMultiMapOption(){ Display = "Valve is not choked", DisplayResourceKey = "MMValve_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_is_not_choked", Value = "cboChokStat_MultiMapOption_3" };
            notChoked.Values.Add(new CxvMultiMapValue(){ Variable = "_cboChokStat_chok_stat", Value = "3"});
            property.Options.Add(notChoked);
            return property;
        }
        /// <summary>
        /// Read-only: the value comes from the multi-map declaration and is never assigned through
        /// this property.
        /// </summary>
        public object cboChokStat_MultiMap
        {
            get { return this.GetValue(cboChokStat_MultiMap_Property); }
        }
        /// <summary>
        /// Each remaining pair is a static declaration holding a CxvVariableProperty for one output
        /// path, plus a getter-only wrapper. The DataPath, not the property name, decides which
        /// output appears: _lbtuR_POut_p_out reads P_OUT_OUT and _lbtuR_PDrop_p_drop reads
        /// VALVE_DP.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuR_POut_p_out_Property = CxvPropertyDeclaration.Register("_lbtuR_POut_p_out", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.P_OUT_OUT"});
        public object _lbtuR_POut_p_out
        {
            get { return this.GetValue(_lbtuR_POut_p_out_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_PDrop_p_drop_Property = CxvPropertyDeclaration.Register("_lbtuR_PDrop_p_drop", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VALVE_DP"});
        public object _lbtuR_PDrop_p_drop
        {
            get { return this.GetValue(_lbtuR_PDrop_p_drop_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuTcalc_Property = CxvPropertyDeclaration.Register("_lbtuTcalc", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.TCALC"});
        public object _lbtuTcalc
        {
            get { return this.GetValue(_lbtuTcalc_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuVcalc_Property = CxvPropertyDeclaration.Register("_lbtuVcalc", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VCALC"});
        public object _lbtuVcalc
        {
            get { return this.GetValue(_lbtuVcalc_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_ChokePOut_choke_pout_Property = CxvPropertyDeclaration.Register("_lbtuR_ChokePOut_choke_pout", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.CHOKE_POUT"});
        public object _lbtuR_ChokePOut_choke_pout
        {
            get { return this.GetValue(_lbtuR_ChokePOut_choke_pout_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_FlowCoef_flow_coef_Property = CxvPropertyDeclaration.Register("_lbtuR_FlowCoef_flow_coef", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.FLOW_COEF"});
        public object _lbtuR_FlowCoef_flow_coef
        {
            get { return this.GetValue(_lbtuR_FlowCoef_flow_coef_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_ValPosn_val_posn_Property = CxvPropertyDeclaration.Register("_lbtuR_ValPosn_val_posn", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VALVE_POSN"});
        public object _lbtuR_ValPosn_val_posn
        {
            get { return this.GetValue(_lbtuR_ValPosn_val_posn_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_CavIndex_cav_index_Property = CxvPropertyDeclaration.Register("_lbtuR_CavIndex_cav_index", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.CAV_INDX"});
        public object _lbtuR_CavIndex_cav_index
        {
            get { return this.GetValue(_lbtuR_CavIndex_cav_index_Property); }
        }
        /// <summary>
        /// This factor and the next two read outputs whose names end in 2: PDROP_FAC2, PRREC_FAC2
        /// and PIPE_FIT_FAC2.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuR_PDropFac_pdrop_fac_Property = CxvPropertyDeclaration.Register("_lbtuR_PDropFac_pdrop_fac", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PDROP_FAC2"});
        public object _lbtuR_PDropFac_pdrop_fac
        {
            get { return this.GetValue(_lbtuR_PDropFac_pdrop_fac_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_PRecFac_prec_fac_Property = CxvPropertyDeclaration.Register("_lbtuR_PRecFac_prec_fac", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PRREC_FAC2"});
        public object _lbtuR_PRecFac_prec_fac
        {
            get { return this.GetValue(_lbtuR_PRecFac_prec_fac_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuR_PipeFac_pfit_fac_Property = CxvPropertyDeclaration.Register("_lbtuR_PipeFac_pfit_fac", typeof(MMValve_Result_Summar_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PIPE_FIT_FAC2"});
        public object _lbtuR_PipeFac_pfit_fac
        {
            get { return this.GetValue(_lbtuR_PipeFac_pfit_fac_Property); }
        }
    }

    #endregion

    [ProgId("MMValve.MMValve_Result_Summar")]
    public partial class MMValve_Result_Summar : MMTabPage
    {
        public MMValve_Result_Summar()
        {
            // Links the summary page to the view model above, which holds the choke status map and
            // the output values. As in the template, the type is set before InitializeComponent
            // runs.
            this.ViewModelType = typeof(MMValve_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
