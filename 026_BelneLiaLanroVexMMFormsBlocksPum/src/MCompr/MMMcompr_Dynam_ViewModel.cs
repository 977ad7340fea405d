namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// The ViewModel class for the user interface
    /// </summary>
    public class MMMcompr_Dynam_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.DYNCSH0</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dyncsh0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dyncsh0", typeof(MMMcompr_Dynam_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.DYNCSH0",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.DYNCSH0</para>
        /// </summary>
        public object dyncsh0
        {
            // Read-only. The value comes from the node at @main.CC Nodes.DYNCSH0 through the
            // registered declaration, and this getter never writes it.
            get
            {
                return this.GetValue(MMMcompr_Dynam_ViewModel.dyncsh0_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.UCSH0</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ucsh0_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ucsh0", typeof(MMMcompr_Dynam_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.UCSH0",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.UCSH0</para>
        /// </summary>
        public object ucsh0
        {
            // Read-only view of @main.CC Nodes.UCSH0. tab0_var refers to it by its registered name
            // "ucsh0" as the entered-data path.
            get
            {
                return this.GetValue(MMMcompr_Dynam_ViewModel.ucsh0_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxVariableProperty.
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.DYNLOCK</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration dynlock_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("dynlock", typeof(MMMcompr_Dynam_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                DataPath = "@main.CC Nodes.DYNLOCK",
        });

        /// <summary>
        /// CxvVariableProperty
        /// <para>Property path:</para>
        /// <para>@main.CC Nodes.DYNLOCK</para>
        /// </summary>
        public object dynlock
        {
            // Read-only view of @main.CC Nodes.DYNLOCK. tab0_var uses it, as "@dynlock", to decide
            // whether the tab can be reached.
            get
            {
                return this.GetValue(MMMcompr_Dynam_ViewModel.dynlock_Property);
            }
        }

        /// <summary>
        /// Property Declaration for the corresponding CxTabItemProperty.
        /// <para>Property path:</para>
        /// <para>tab0_var</para>
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMMcompr_Dynam_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() {
                CompleteDataPaths = {"@dyncsh0"},
                AccessibleDataPaths = {"@dynlock"},
                EnteredDataPaths = {"@ucsh0"},
        });

        /// <summary>
        /// CxvTabItemProperty
        /// <para>Property path:</para>
        /// <para>tab0_var</para>
        /// </summary>
        public object tab0_var
        {
            // tab0_var reads its complete, accessible and entered state through "@dyncsh0",
            // "@dynlock" and "@ucsh0". These strings must match the names passed to Register
            // above, so renaming a registration without updating them breaks the tab state.
            get
            {
                return this.GetValue(MMMcompr_Dynam_ViewModel.tab0_var_Property);
            }
        }
    }
}
