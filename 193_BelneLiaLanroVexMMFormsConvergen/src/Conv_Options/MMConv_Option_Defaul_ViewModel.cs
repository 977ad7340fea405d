/*
 * Declares the view model for the Defaul tab. Four variable bindings carry
 * @main.Input.TEAR_METHOD, SPEC_METHOD, MSPEC_METHOD and COMB_METHOD, and a multi-map offers three
 * choices for @main.Input.OPT_METHOD. The four variable bindings share the same settings: ExposeAs
 * Global and upper-case display. Every value is read through a getter-only property that calls
 * GetValue on its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{

    public class MMConv_Option_Defaul_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        /// <summary>
        /// Sets ExposeAs to CxvVariableTypeCode.Global and DisplayedCase to UpperCase. The three
        /// registrations that follow repeat both settings, so a change meant for all four has to be
        /// made in each one.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTearMethod_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTearMethod_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Defaul_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Global, DataPath = "@main.Input.TEAR_METHOD", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UpperCase});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSpecMethod_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSpecMethod_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Defaul_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Global, DataPath = "@main.Input.SPEC_METHOD", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UpperCase});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboMSpecMethod_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboMSpecMethod_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Defaul_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Global, DataPath = "@main.Input.MSPEC_METHOD", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UpperCase});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboCombMethod_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboCombMethod_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Defaul_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Global, DataPath = "@main.Input.COMB_METHOD", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UpperCase});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboOptMethod_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboOptMethod_MultiMap", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Defaul_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboOptMethod_display", DataPath = "@main.Input.OPT_METHOD" } }, Options = { new CxvMultiMapOption() { Display = "SQP", DisplayResourceKey = "MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_SQP", Value = "cboOptMethod_MultiMapOption_1", Values = {new CxvMultiMapValue() {Variable = "cboOptMethod_display", Value = "SQP"}} }, new CxvMultiMapOption() { Display = "Complex", DisplayResourceKey = "MMConv_Option_Defaul_ViewModel__CxvMultiMapOption_Display_Complex", Value = "cboOptMethod_MultiMapOption_2", Values = {new CxvMultiMapValue() {Variable = "cboOptMethod_display", Value = "COMPLEX"}} }, new CxvMultiMapOption() { Display = "BOBYQA", Value = "cboOptMethod_MultiMapOption_3", Values = {new CxvMultiMapValue() {Variable = "cboOptMethod_display", Value = "BOBYQA"}} } }});

        /// <summary>
        /// Getter-only; it returns the declaration's value as object, and the same holds for the
        /// other three method properties.
        /// </summary>
        public object cboTearMethod_display
        {
            get
            {
                return GetValue(cboTearMethod_display_Property);
            }
        }

        public object cboSpecMethod_display
        {
            get
            {
                return GetValue(cboSpecMethod_display_Property);
            }
        }

        public object cboMSpecMethod_display
        {
            get
            {
                return GetValue(cboMSpecMethod_display_Property);
            }
        }

        public object cboCombMethod_display
        {
            get
            {
                return GetValue(cboCombMethod_display_Property);
            }
        }

        /// <summary>
        /// Returns the multi-map's value as object; its runtime form is set by CxvMultiMapProperty,
        /// not by this class.
        /// </summary>
        public object cboOptMethod_MultiMap
        {
            get
            {
                return GetValue(cboOptMethod_MultiMap_Property);
            }
        }

    }
}
