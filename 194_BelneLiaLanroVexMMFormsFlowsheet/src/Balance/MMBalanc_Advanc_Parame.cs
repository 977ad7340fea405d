/*
 * Declares a tab-page view model and its page. One multi-map property turns a three-way choice
 * into values of the single variable bound to @main.Input.CHECK. One property reads the RXN
 * parameter, and three more bind to MAXIT, TOL and XTOL under @main.Input. All are exposed through
 * read-only getters that call GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    public class MMBalanc_Advanc_Parame_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ogrChckImplicit_MultiMap_Property = CxvPropertyDeclaration.Register("ogrChckImplicit_MultiMap", typeof(MMBalanc_Advanc_Parame_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {  
                    new CxvMultiMapVariable
                    {
                        // This Name is the key that each option's CxvMultiMapValue repeats
                        // verbatim in Variable, which links an option to the CHECK path.
                        Name = "ogrChckImplicit_check", DataPath = "@main.Input.CHECK", 
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {     
                        
                        // Value here is the option's own identifier, separate from the CHECK value
                        // in its Values list. The first two options show the same sentence with
                        // different trailing padding and separate resource keys, and what sets
                        // them apart is the value each pairs with CHECK: SKIP-BLOCK here and
                        // PROCEED in the next.
                        Display = "Check implicit mass balance equations.                  ", DisplayResourceKey = "MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations_", Value = "ogrChckImplicit_MultiMapOption_1", 
                        Values =  
                        { 
                            new CxvMultiMapValue
                            {
                                Variable = "ogrChckImplicit_check", Value = "SKIP-BLOCK", 
                            },
                        }, 
                    },
                    new CxvMultiMapOption
                    {     
                        
                        Display = "Check implicit mass balance equations.                    ", DisplayResourceKey = "MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations__1", Value = "ogrChckImplicit_MultiMapOption_2", 
                        Values =  
                        { 
                            new CxvMultiMapValue
                            {
                                Variable = "ogrChckImplicit_check", Value = "PROCEED", 
                            },
                        }, 
                    },
                    new CxvMultiMapOption
                    {     
                        
                        Display = "Do not check implicit mass balance equations.", DisplayResourceKey = "MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Do_not_check_implicit_mass_balance_equat", Value = "ogrChckImplicit_MultiMapOption_3", 
                        Values =  
                        { 
                            new CxvMultiMapValue
                            {
                                // Only this option has different wording, and it pairs CHECK with
                                // NONE.
                                Variable = "ogrChckImplicit_check", Value = "NONE", 
                            },
                        }, 
                    },
                },});

        public static readonly CxvPropertyDeclaration fraSelection_RXN_Property = CxvPropertyDeclaration.Register("fraSelection_RXN", typeof(MMBalanc_Advanc_Parame_ViewModel), new CxvParameterProperty { Parameter = "RXN", });
        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMBalanc_Advanc_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXIT", });
        public static readonly CxvPropertyDeclaration lbtuTol_tol_Property = CxvPropertyDeclaration.Register("lbtuTol_tol", typeof(MMBalanc_Advanc_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOL", });
        public static readonly CxvPropertyDeclaration lbtuXTol_xtol_Property = CxvPropertyDeclaration.Register("lbtuXTol_xtol", typeof(MMBalanc_Advanc_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.XTOL", });
        public object ogrChckImplicit_MultiMap { get { return GetValue(ogrChckImplicit_MultiMap_Property); } }
        public object fraSelection_RXN { get { return GetValue(fraSelection_RXN_Property); } }
        public object spnMaxit_maxit { get { return GetValue(spnMaxit_maxit_Property); } }
        public object lbtuTol_tol { get { return GetValue(lbtuTol_tol_Property); } }
        public object lbtuXTol_xtol { get { return GetValue(lbtuXTol_xtol_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMBalanc_Advanc_Parame.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBalance.MMBalanc_Advanc_Parame")]
    public partial class MMBalanc_Advanc_Parame : MMTabPage
    {
        public MMBalanc_Advanc_Parame()
        {
            // This is assigned before InitializeComponent, matching the other pages, so the
            // view-model type is already set when the markup loads.
            ViewModelType = typeof(MMBalanc_Advanc_Parame_ViewModel);
            this.InitializeComponent();
        }
    }
}
