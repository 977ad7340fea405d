/*
 * Declares the view model for the user tab: three variables bound to the CC Nodes entries USER,
 * ENTUYL and NYLD1, and a tab-item property built on them. The tab item's complete, accessible and
 * entered conditions each refer to one of those variables by its registered name prefixed with @,
 * so renaming a variable also requires updating the matching path.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public partial class MMRYield_User_ViewModel : MMTabPageViewModel
    {
        #region property declarations

        public static readonly CxvPropertyDeclaration yield_c_Property = CxvPropertyDeclaration.Register("yield_c", typeof(MMRYield_User_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.USER",
        }
        );


        public static readonly CxvPropertyDeclaration yield_e_Property = CxvPropertyDeclaration.Register("yield_e", typeof(MMRYield_User_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.ENTUYL",
        }
        );


        public static readonly CxvPropertyDeclaration yield_a_Property = CxvPropertyDeclaration.Register("yield_a", typeof(MMRYield_User_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.NYLD1",
        }
        );

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRYield_User_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { @"@yield_c"},
            AccessibleDataPaths = { @"@yield_a"},
            EnteredDataPaths = { @"@yield_e"},
        }
        );

        #endregion
    }

    public partial class MMRYield_User_ViewModel
    {
        /// <summary>
        /// Read-only getters returning GetValue for each declaration.
        /// </summary>
        public object yield_c {get { return GetValue(yield_c_Property); }}

        public object yield_e {get { return GetValue(yield_e_Property); }}

        public object yield_a {get { return GetValue(yield_a_Property); }}

        public object tab0_var {get { return GetValue(tab0_var_Property); }}
    }
}
