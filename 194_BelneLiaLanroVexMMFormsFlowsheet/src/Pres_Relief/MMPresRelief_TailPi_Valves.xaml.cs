/*
 * Builds the view model behind a tab page of valve inputs for one tail pipe section, and the page
 * that creates it. It holds three group boxes, for valve tables, valve parameters and control
 * valve data. All three take their enabled state from the same TAILSEC test. The nominal diameter
 * and style lists also have their own tests. A collection over TA_LENGTH picks the section and
 * writes it to the TaSecNo parameter. Every Input path ends in @TaSecNo, so they all follow that
 * choice. Getters only read values through GetValue. They add no logic of their own.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    public class MMPresRelief_TailPi_Valves_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration fraValveTables_state_Property = CxvPropertyDeclaration.Register("fraValveTables_state", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAILSEC.@TaSecNo"} });

        /// <summary>
        /// Exposed as a list rather than a plain value. Besides any group box state, the field is
        /// enabled only when the TAVALVEDIA node test for the section passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValveDNomDiam_TA_VALVE_NOM_Property = CxvPropertyDeclaration.Register("cboValveDNomDiam_TA_VALVE_NOM", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.TA_VALVE_NOM.@TaSecNo", IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAVALVEDIA.@TaSecNo"} });

        /// <summary>
        /// Manufacturer is also exposed as a list. It has no enabled condition of its own, unlike
        /// the diameter and style lists beside it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValveMfr_TA_VALVE_MFG_Property = CxvPropertyDeclaration.Register("cboValveMfr_TA_VALVE_MFG", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.TA_VALVE_MFG.@TaSecNo" });

        /// <summary>
        /// Like the diameter list, but gated by the TAVALVESTY node test for the section.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValveStyle_TA_VALVE_STY_Property = CxvPropertyDeclaration.Register("cboValveStyle_TA_VALVE_STY", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.TA_VALVE_STY.@TaSecNo", IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAVALVESTY.@TaSecNo"} });

        /// <summary>
        /// Second group box, with the same TAILSEC condition as fraValveTables_state. The two boxes
        /// are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValveParams_state_Property = CxvPropertyDeclaration.Register("fraValveParams_state", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAILSEC.@TaSecNo"} });

        /// <summary>
        /// Coefficient and area below are plain variable properties with no condition of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuValveCoef_TA_VALVE_COE_Property = CxvPropertyDeclaration.Register("lbtuValveCoef_TA_VALVE_COE", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_VALVE_COE.@TaSecNo" });

        public static readonly CxvPropertyDeclaration lbtuValveArea_TA_VALVE_ARE_Property = CxvPropertyDeclaration.Register("lbtuValveArea_TA_VALVE_ARE", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_VALVE_ARE.@TaSecNo" });

        /// <summary>
        /// Third group box on the same TAILSEC test. It holds the single control valve input below.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraCV_state_Property = CxvPropertyDeclaration.Register("fraCV_state", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath="@main.CC Nodes.TAILSEC.@TaSecNo"} });

        public static readonly CxvPropertyDeclaration lbtuControlCV_TA_CONTROL_C_Property = CxvPropertyDeclaration.Register("lbtuControlCV_TA_CONTROL_C", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TA_CONTROL_C.@TaSecNo" });

        public static readonly CxvPropertyDeclaration mnuTaSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var2", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvParameterProperty {Parameter = "TaSecNo" });

        /// <summary>
        /// Same section picker as on the thermal page: it lists sections under TA_LENGTH, binds the
        /// selection to mnuTaSecNo_var2.Value and sets AllowChange to false. It carries its own
        /// resource key and a different CompletePaths entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var1", typeof(MMPresRelief_TailPi_Valves_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.TA_LENGTH", SelectedItemBinding = "mnuTaSecNo_var2.Value", CreateNewPrompt = "Tail pipe section:", CreateNewPromptResourceKey = "MMPresRelief_TailPi_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_", CompletePaths = { "EXTAVALV"}, AllowChange = false });
        
        /// <summary>
        /// Each getter is read-only and returns the value of its declaration. The registered name
        /// matches the property name.
        /// </summary>
        public object fraValveTables_state
        {
            get
            {
                return this.GetValue(fraValveTables_state_Property);
            }
        }

        public object cboValveDNomDiam_TA_VALVE_NOM
        {
            get
            {
                return this.GetValue(cboValveDNomDiam_TA_VALVE_NOM_Property);
            }
        }

        public object cboValveMfr_TA_VALVE_MFG
        {
            get
            {
                return this.GetValue(cboValveMfr_TA_VALVE_MFG_Property);
            }
        }

        public object cboValveStyle_TA_VALVE_STY
        {
            get
            {
                return this.GetValue(cboValveStyle_TA_VALVE_STY_Property);
            }
        }

        public object fraValveParams_state
        {
            get
            {
                return this.GetValue(fraValveParams_state_Property);
            }
        }

        public object lbtuValveCoef_TA_VALVE_COE
        {
            get
            {
                return this.GetValue(lbtuValveCoef_TA_VALVE_COE_Property);
            }
        }

        public object lbtuValveArea_TA_VALVE_ARE
        {
            get
            {
                return this.GetValue(lbtuValveArea_TA_VALVE_ARE_Property);
            }
        }

        public object fraCV_state
        {
            get
            {
                return this.GetValue(fraCV_state_Property);
            }
        }

        public object lbtuControlCV_TA_CONTROL_C
        {
            get
            {
                return this.GetValue(lbtuControlCV_TA_CONTROL_C_Property);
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
    
    [System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_TailPi_Valves")]
    public partial class MMPresRelief_TailPi_Valves : MMTabPage
    {
        
        public MMPresRelief_TailPi_Valves()
        {
            // ViewModelType is set before InitializeComponent, so it is in place while the page
            // markup loads.
            this.ViewModelType = typeof(MMPresRelief_TailPi_Valves_ViewModel);
            this.InitializeComponent();
        }
    }
}
#pragma warning restore 1591
