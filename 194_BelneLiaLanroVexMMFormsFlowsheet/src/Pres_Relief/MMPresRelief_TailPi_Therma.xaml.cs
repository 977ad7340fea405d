/*
 * Builds the view model behind a tab page of thermal inputs for one tail pipe section, and the
 * page that creates it. Each static declaration registers a name with a data path, a parameter or
 * a collection, and each getter reads that value back through GetValue. The section is picked in
 * mnuTaSecNo_var1, whose selected item is bound to mnuTaSecNo_var2.Value, the parameter named
 * TaSecNo. The other data paths end in @TaSecNo, the same name, so they refer to the section
 * picked there.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    public class MMPresRelief_TailPi_Therma_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration fraThermal_state_Property = CxvPropertyDeclaration.Register("fraThermal_state", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAILSEC.@TaSecNo"} });

        /// <summary>
        /// The three variable properties below read U, outside ambient and inside ambient inputs of
        /// the picked section from the Input tree.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_TA_U_Property = CxvPropertyDeclaration.Register("lbtuU_TA_U", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_U.@TaSecNo" });

        public static readonly CxvPropertyDeclaration lbtuTAmbOut_TA_TAMBOUT_Property = CxvPropertyDeclaration.Register("lbtuTAmbOut_TA_TAMBOUT", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_TAMBOUT.@TaSecNo" });

        public static readonly CxvPropertyDeclaration lbtuTAmbIn_TA_TAMBIN_Property = CxvPropertyDeclaration.Register("lbtuTAmbIn_TA_TAMBIN", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_TAMBIN.@TaSecNo" });

        public static readonly CxvPropertyDeclaration mnuTaSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var2", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvParameterProperty {Parameter = "TaSecNo" });

        /// <summary>
        /// Lists the sections found under TA_LENGTH and writes the chosen one to
        /// mnuTaSecNo_var2.Value. AllowChange is false. A new section is asked for with the prompt
        /// text, whose translation is looked up by the resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var1", typeof(MMPresRelief_TailPi_Therma_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.TA_LENGTH", SelectedItemBinding = "mnuTaSecNo_var2.Value", CreateNewPrompt = "Tail pipe section:", CreateNewPromptResourceKey = "MMPresRelief_TailPi_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", CompletePaths = { "EXTATHRM"}, AllowChange = false });
        
        /// <summary>
        /// Each getter is read-only and returns the value held for its declaration. The registered
        /// name is spelled the same as the property that reads it.
        /// </summary>
        public object fraThermal_state
        {
            get
            {
                return this.GetValue(fraThermal_state_Property);
            }
        }

        public object lbtuU_TA_U
        {
            get
            {
                return this.GetValue(lbtuU_TA_U_Property);
            }
        }

        public object lbtuTAmbOut_TA_TAMBOUT
        {
            get
            {
                return this.GetValue(lbtuTAmbOut_TA_TAMBOUT_Property);
            }
        }

        public object lbtuTAmbIn_TA_TAMBIN
        {
            get
            {
                return this.GetValue(lbtuTAmbIn_TA_TAMBIN_Property);
            }
        }

        public object mnuTaSecNo_var2
        {
            get
            {
                return this.GetValue(mnuTaSecNo_var2_Property);
            }
        }

        public object mnuTaSecNo_var1
        {
            get
            {
                return this.GetValue(mnuTaSecNo_var1_Property);
            }
        }
    }
    
    [System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_TailPi_Therma")]
    public partial class MMPresRelief_TailPi_Therma : MMTabPage
    {
        
        public MMPresRelief_TailPi_Therma()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // page markup loads.
            this.ViewModelType = typeof(MMPresRelief_TailPi_Therma_ViewModel);
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
