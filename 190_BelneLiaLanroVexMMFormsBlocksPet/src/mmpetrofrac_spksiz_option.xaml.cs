/*
 * Provides a tab page and its view model that show and edit a packing sizing option set, binding
 * each field to a variable under @main.Input addressed by the @id and @id2 parameters. The page
 * only names its view model type and loads its XAML. The view model registers six read-only
 * wrapper properties, each read through GetValue against a static declaration. Two numeric fields
 * are enabled by logical tests on separate CC Nodes values, and a multi-map property turns a
 * two-choice selection into a code stored in OPT_SPS_FLD.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Practices.Unity;


    using BelneLia;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for mmpetrofrac_spksiz_option.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SPkSiz_Option")]
    public partial class MMPetrofrac_SPkSiz_Option : MMTabPage
    {
        /// <summary>
        /// 'Constructor
        /// </summary>
        public MMPetrofrac_SPkSiz_Option()
        {
            // 'Set view model type to MMPetrofrac_SPkSiz_Option_ViewModel
            this.ViewModelType = typeof(MMPetrofrac_SPkSiz_Option_ViewModel);

            // ViewModelType is assigned before InitializeComponent loads the XAML, so keep that
            // order when adding setup here.
            InitializeComponent();
        }
    }

    /// <summary>
    /// MMPetrofrac_SPkSiz_Option_ViewModel class
    /// </summary>
    public class MMPetrofrac_SPkSiz_Option_ViewModel : MMTabPageViewModel
    {
        #region CxvProperty Fields
        /// <summary>
        /// Property definition for lbtuPS_Over_Desi_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Over_Desi_var1", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SPSOVER_DSGN.@id.@id2" });

        /// <summary>
        /// Property definition for lbtuPS_Sysfac_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Sysfac_var1", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SPSSYSFAC.@id.@id2" });

        /// <summary>
        /// Property definition for ogrOPT_PS_FLOOD_MultiMap property
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_FLOOD_MultiMap", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "ogrOPT_PS_FLOOD_display", DataPath = "@main.Input.OPT_SPS_FLD.@id.@id2" } }, Options = { new CxvMultiMapOption() { Display = "Fractional approach to maximum capacity:", DisplayResourceKey = "MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci", Value = "ogrOPT_PS_FLOOD_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "ogrOPT_PS_FLOOD_display", Value = "CSAPP" } } }, new CxvMultiMapOption() { Display = "Design capacity factor:", DisplayResourceKey = "MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_", Value = "ogrOPT_PS_FLOOD_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "ogrOPT_PS_FLOOD_display", Value = "CSDES" } } } } });

        /// <summary>
        /// Property definition for lbtuPS_CS_Design_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Design_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_CS_Design_var1", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SPSCS_DESIGN.@id.@id2", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTSPSCSDES.@id.@id2" } });

        /// <summary>
        /// Property definition for lbtuPS_CS_Flood_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_CS_Flood_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_CS_Flood_var1", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SPSCS_FLOOD.@id.@id2" });

        /// <summary>
        /// Property definition for txtPS_Cs_App_display property
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPS_Cs_App_display_Property = CxvPropertyDeclaration.Register("txtPS_Cs_App_display", typeof(MMPetrofrac_SPkSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SPSFLOOD_FAC.@id.@id2", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTSPSCSAPP.@id.@id2" } });
        #endregion

        #region CxvProperty Methods
        /// <summary>
        /// lbtuPS_Over_Desi_var1 property wrapper
        /// </summary>
        public object lbtuPS_Over_Desi_var1
        {
            // Read-only: there is no setter, so the value is read through the registered
            // declaration, whose data path ends in @id.@id2 and is expanded from the view model's
            // parameters.
            get { return this.GetValue(lbtuPS_Over_Desi_var1_Property); }
        }

        /// <summary>
        /// lbtuPS_Sysfac_var1 property wrapper
        /// </summary>
        public object lbtuPS_Sysfac_var1
        {
            // Unlike the design and approach fields below, this declaration has no
            // IsEnabledCondition, so no logical test disables it.
            get { return this.GetValue(lbtuPS_Sysfac_var1_Property); }
        }

        /// <summary>
        /// ogrOPT_PS_FLOOD_MultiMap property wrapper
        /// </summary>
        public object ogrOPT_PS_FLOOD_MultiMap
        {
            // The multi-map declares two options over one variable: choosing option 1 (fractional
            // approach) writes "CSAPP" to OPT_SPS_FLD, and choosing option 2 (design capacity
            // factor) writes "CSDES"; a new choice must add both its display and its written
            // value.
            get { return this.GetValue(ogrOPT_PS_FLOOD_MultiMap_Property); }
        }

        /// <summary>
        /// lbtuPS_CS_Design_var1 property wrapper
        /// </summary>
        public object lbtuPS_CS_Design_var1
        {
            // Enabled only while the logical test on CC Nodes OPTSPSCSDES holds; the value stays
            // bound to SPSCS_DESIGN either way.
            get { return this.GetValue(lbtuPS_CS_Design_var1_Property); }
        }

        /// <summary>
        /// lbtuPS_CS_Flood_var1 property wrapper
        /// </summary>
        public object lbtuPS_CS_Flood_var1
        {
            // Bound to SPSCS_FLOOD with no enable condition, so its enabled state comes from
            // nothing declared in this class.
            get { return this.GetValue(lbtuPS_CS_Flood_var1_Property); }
        }

        /// <summary>
        /// txtPS_Cs_App_display property wrapper
        /// </summary>
        public object txtPS_Cs_App_display
        {
            // Enabled by the test on CC Nodes OPTSPSCSAPP, a different node from the one gating
            // the design field, while the data itself is read from SPSFLOOD_FAC.
            get { return this.GetValue(txtPS_Cs_App_display_Property); }
        }
        #endregion
    }
}
