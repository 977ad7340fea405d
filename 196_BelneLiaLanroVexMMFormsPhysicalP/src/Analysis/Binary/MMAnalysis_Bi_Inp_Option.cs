using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
    public class MMAnalysis_Bi_Inp_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraValidPhases_state_Property = CxvPropertyDeclaration.Register("fraValidPhases_state", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PTVARYCC" } });

        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE" }, new CxvMultiMapVariable { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT" }, new CxvMultiMapVariable { Name = "cboValPhase_phase", DataPath = "@main.Input.PHASE" } }, Options = { new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhases_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2" }, new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO" }, new CxvMultiMapValue { Variable = "cboValPhase_phase" } } }, new CxvMultiMapOption { Display = "Liquid-Liquid", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2" }, new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO" }, new CxvMultiMapValue { Variable = "cboValPhase_phase", Value = "NOVAPOR" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "3" }, new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "NO" }, new CxvMultiMapValue { Variable = "cboValPhase_phase" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "cboValidPhases_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2" }, new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "YES" }, new CxvMultiMapValue { Variable = "cboValPhase_phase" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Value = "cboValidPhases_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "2" }, new CxvMultiMapValue { Variable = "cboValidPhases_var2", Value = "DIRTY" }, new CxvMultiMapValue { Variable = "cboValPhase_phase" } } } } });

        public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property = CxvPropertyDeclaration.Register("spnMaximumIterations_maxit", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXIT" });

        public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property = CxvPropertyDeclaration.Register("lbtuTolerance_tolerance", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOL" });

        public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboFlashMethod_var1", DataPath = "@main.Input.FLASH_METHOD" } }, Options = { new CxvMultiMapOption { Display = "Inside-Out", DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out", Value = "cboFlashMethod_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "INSIDE-OUT" } } }, new CxvMultiMapOption { Display = "Gibbs", DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs", Value = "cboFlashMethod_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "GIBBS" } } }, new CxvMultiMapOption { Display = "User", DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User", Value = "cboFlashMethod_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboFlashMethod_var1", Value = "USER" } } } } });

        public static readonly CxvPropertyDeclaration chkRestart_var1_Property = CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.RESTART", TrueValue = "NO", FalseValue = "YES", DefaultValue = true });

        public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IntegerValue, DataPath = "@main.Input.LOCALPROP" });

        public static readonly CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property = CxvPropertyDeclaration.Register("cboHenryCompsGibbs_henry_comps", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IntegerValue, DataPath = "@main.Input.HENRY_COMPS", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HENRYL" } });

        public static readonly CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property = CxvPropertyDeclaration.Register("cboChemistryGibbs_chemistry", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IntegerValue, DataPath = "@main.Input.CHEMISTRY" });

        public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimulationApproach_MultiMap", typeof(MMAnalysis_Bi_Inp_Option_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboSimulationApproach_var1", DataPath = "@main.Input.TRUE_COMPS" } }, Options = { new CxvMultiMapOption { Display = "True components", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_True_components", Value = "cboSimulationApproach_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSimulationApproach_var1", Value = "YES" } } }, new CxvMultiMapOption { Display = "Apparent components", DisplayResourceKey = "MMAnalysis_Bi_Inp_Option_ViewModel__CxvMultiMapOption_Display_Apparent_components", Value = "cboSimulationApproach_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSimulationApproach_var1", Value = "NO" } } } } });

        public object fraValidPhases_state => GetValue(fraValidPhases_state_Property);
        public object cboValidPhases_MultiMap => GetValue(cboValidPhases_MultiMap_Property);
        public object spnMaximumIterations_maxit => GetValue(spnMaximumIterations_maxit_Property);
        public object lbtuTolerance_tolerance => GetValue(lbtuTolerance_tolerance_Property);
        public object cboFlashMethod_MultiMap => GetValue(cboFlashMethod_MultiMap_Property);
        public object chkRestart_var1 => GetValue(chkRestart_var1_Property);
        public object cboMethodsGibbs_localprop => GetValue(cboMethodsGibbs_localprop_Property);
        public object cboHenryCompsGibbs_henry_comps => GetValue(cboHenryCompsGibbs_henry_comps_Property);
        public object cboChemistryGibbs_chemistry => GetValue(cboChemistryGibbs_chemistry_Property);
        public object cboSimulationApproach_MultiMap => GetValue(cboSimulationApproach_MultiMap_Property);
    }

    [ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Inp_Option")]
    public class MMAnalysis_Bi_Inp_Option : MMTabPage, IComponentConnector
    {
        internal MMGroupBox fraValidPhases;
        internal MMLabel MMLabel_5_label;
        internal MMComboEdit cboValidPhases;
        internal MMLabel spnMaximumIterations_label;
        internal MMSpinBox spnMaximumIterations;
        internal MMLabel lbtuTolerance_label;
        internal MMVariableEdit lbtuTolerance;
        internal MMLabel cboFlashMethod_label;
        internal MMComboEdit cboFlashMethod;
        internal MMCheckBox chkRestart;
        internal MMGroupBox fraPropertyOptionsGibbs;
        internal MMLabel cboMethodsGibbs_label;
        internal MMComboEdit cboMethodsGibbs;
        internal MMLabel cboHenryCompsGibbs_label;
        internal MMComboEdit cboHenryCompsGibbs;
        internal MMLabel cboChemistryGibbs_label;
        internal MMComboEdit cboChemistryGibbs;
        internal MMLabel cboSimulationApproach_label;
        internal MMComboEdit cboSimulationApproach;
        private bool _contentLoaded;

        public MMAnalysis_Bi_Inp_Option()
        {
            ViewModelType = typeof(MMAnalysis_Bi_Inp_Option_ViewModel);
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;
            var resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/binary/mmanalysis_bi_inp_option.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    fraValidPhases = (MMGroupBox)target;
                    return;
                case 2:
                    MMLabel_5_label = (MMLabel)target;
                    return;
                case 3:
                    cboValidPhases = (MMComboEdit)target;
                    return;
                case 4:
                    spnMaximumIterations_label = (MMLabel)target;
                    return;
                case 5:
                    spnMaximumIterations = (MMSpinBox)target;
                    return;
                case 6:
                    lbtuTolerance_label = (MMLabel)target;
                    return;
                case 7:
                    lbtuTolerance = (MMVariableEdit)target;
                    return;
                case 8:
                    cboFlashMethod_label = (MMLabel)target;
                    return;
                case 9:
                    cboFlashMethod = (MMComboEdit)target;
                    return;
                case 10:
                    chkRestart = (MMCheckBox)target;
                    return;
                case 11:
                    fraPropertyOptionsGibbs = (MMGroupBox)target;
                    return;
                case 12:
                    cboMethodsGibbs_label = (MMLabel)target;
                    return;
                case 13:
                    cboMethodsGibbs = (MMComboEdit)target;
                    return;
                case 14:
                    cboHenryCompsGibbs_label = (MMLabel)target;
                    return;
                case 15:
                    cboHenryCompsGibbs = (MMComboEdit)target;
                    return;
                case 16:
                    cboChemistryGibbs_label = (MMLabel)target;
                    return;
                case 17:
                    cboChemistryGibbs = (MMComboEdit)target;
                    return;
                case 18:
                    cboSimulationApproach_label = (MMLabel)target;
                    return;
                case 19:
                    cboSimulationApproach = (MMComboEdit)target;
                    return;
                default:
                    _contentLoaded = true;
                    return;
            }
        }
    }
}
