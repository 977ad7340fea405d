/*
 * Declares a tab-page view model with four properties, each bound to one value under @main.Input,
 * and the page that loads with it. The getters only forward to GetValue, and the constructor sets
 * the view-model type before loading the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    public class MMBalanc_Advanc_Diagno_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The second part of each property name matches its path (streamlevel to STREAM_LEVEL,
        /// proplevel to PROP_LEVEL, termlevel to TERM_LEVEL), except simlevelh, which binds to
        /// SIM_LEVEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldStream_streamlevel_Property = CxvPropertyDeclaration.Register("sldStream_streamlevel", typeof(MMBalanc_Advanc_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STREAM_LEVEL", });
        public static readonly CxvPropertyDeclaration sldProperty_proplevel_Property = CxvPropertyDeclaration.Register("sldProperty_proplevel", typeof(MMBalanc_Advanc_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PROP_LEVEL", });
        public static readonly CxvPropertyDeclaration sldSimulH_simlevelh_Property = CxvPropertyDeclaration.Register("sldSimulH_simlevelh", typeof(MMBalanc_Advanc_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SIM_LEVEL", });
        public static readonly CxvPropertyDeclaration sldSimulation_termlevel_Property = CxvPropertyDeclaration.Register("sldSimulation_termlevel", typeof(MMBalanc_Advanc_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TERM_LEVEL", });
        public object sldStream_streamlevel { get { return GetValue(sldStream_streamlevel_Property); } }
        public object sldProperty_proplevel { get { return GetValue(sldProperty_proplevel_Property); } }
        public object sldSimulH_simlevelh { get { return GetValue(sldSimulH_simlevelh_Property); } }
        public object sldSimulation_termlevel { get { return GetValue(sldSimulation_termlevel_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMBalanc_Advanc_Diagno.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBalance.MMBalanc_Advanc_Diagno")]
    public partial class MMBalanc_Advanc_Diagno : MMTabPage
    {
        public MMBalanc_Advanc_Diagno()
        {
            // This is set before InitializeComponent, as in the other pages here, so the type is
            // known when the markup loads.
            ViewModelType = typeof(MMBalanc_Advanc_Diagno_ViewModel);
            this.InitializeComponent();
        }
    }
}
