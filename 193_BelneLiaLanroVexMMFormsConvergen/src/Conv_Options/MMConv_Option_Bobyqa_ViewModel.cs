/*
 * Declares the view model behind the Bobyqa tab. Each static field registers one named property
 * against this type, and each instance property returns that declaration's current value through
 * GetValue. Seven registrations are plain variable bindings to paths under @main.Input. Two are
 * multi-map choices that pair a displayed option with a stored keyword, and one is a boolean
 * stored as YES or NO. No property here has a setter, and the class adds no fields besides the
 * static declarations.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{

    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue. Each declaration's registered name
    /// repeats the name of the wrapper property that reads it; for example, the string
    /// SpnBrMaxit_display is read by the SpnBrMaxit_display property.
    /// </summary>
    public class MMConv_Option_Bobyqa_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SpnBrMaxit_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SpnBrMaxit_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BOBY_MAXIT"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SpnBrNconditions_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SpnBrNconditions_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NCONDITIONS"});

        /// <summary>
        /// This and the four lbtu registrations after it differ only in name and data path:
        /// INIT_REGION, FINAL_REGION, INITPREF, PREFGROWI and PREFGROWF.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrIniregion_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrIniregion_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.INIT_REGION"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrFnlregion_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrFnlregion_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FINAL_REGION"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrInipref_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrInipref_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.INITPREF"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrInipregrow_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrInipregrow_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PREFGROWI"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrFnlpregrow_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrFnlpregrow_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PREFGROWF"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboEqlType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboEqlType_MultiMap", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboEqlType_display", DataPath = "@main.Input.EQPENTYP" } }, Options = { new CxvMultiMapOption() { Display = "Linear", Value = "cboEqlType_MultiMapOption_1", Values = {new CxvMultiMapValue() {Variable = "cboEqlType_display", Value = "LINEAR"}} }, new CxvMultiMapOption() { Display = "Quadratic", Value = "cboEqlType_MultiMapOption_2", Values = {new CxvMultiMapValue() {Variable = "cboEqlType_display", Value = "QUADRATIC"}} } } });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboInEqlType_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboInEqlType_MultiMap", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboInEqlType_display", DataPath = "@main.Input.INEQPENTYP" } }, Options = { new CxvMultiMapOption() { Display = "Linear", Value = "cboInEqlType_MultiMapOption_1", Values = {new CxvMultiMapValue() {Variable = "cboInEqlType_display", Value = "LINEAR"}} }, new CxvMultiMapOption() { Display = "Quadratic", Value = "cboInEqlType_MultiMapOption_2", Values = {new CxvMultiMapValue() {Variable = "cboInEqlType_display", Value = "QUADRATIC"}} } } });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkPnlscale_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkPnlscale_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty() { DataPath = "@main.Input.PENSCL", TrueValue = "YES", FalseValue = "NO"});

        /// <summary>
        /// Read-only wrapper that returns GetValue for the matching declaration, typed as object,
        /// so callers that need a concrete type must cast. Every property below follows the same
        /// pattern.
        /// </summary>
        public object SpnBrMaxit_display
        {
            get
            {
                return GetValue(SpnBrMaxit_display_Property);
            }
        }

        public object SpnBrNconditions_display
        {
            get
            {
                return GetValue(SpnBrNconditions_display_Property);
            }
        }

        public object lbtuBrIniregion_display
        {
            get
            {
                return GetValue(lbtuBrIniregion_display_Property);
            }
        }

        public object lbtuBrFnlregion_display
        {
            get
            {
                return GetValue(lbtuBrFnlregion_display_Property);
            }
        }

        public object lbtuBrInipref_display
        {
            get
            {
                return GetValue(lbtuBrInipref_display_Property);
            }
        }

        public object lbtuBrInipregrow_display
        {
            get
            {
                return GetValue(lbtuBrInipregrow_display_Property);
            }
        }

        public object lbtuBrFnlpregrow_display
        {
            get
            {
                return GetValue(lbtuBrFnlpregrow_display_Property);
            }
        }

        /// <summary>
        /// Returns the multi-map's value as object; its runtime form depends on
        /// CxvMultiMapProperty, not on this class.
        /// </summary>
        public object cboEqlType_MultiMap
        {
            get
            {
                return GetValue(cboEqlType_MultiMap_Property);
            }
        }

        public object cboInEqlType_MultiMap
        {
            get
            {
                return GetValue(cboInEqlType_MultiMap_Property);
            }
        }

        public object chkPnlscale_display
        {
            get
            {
                return GetValue(chkPnlscale_display_Property);
            }
        }

    }
}
