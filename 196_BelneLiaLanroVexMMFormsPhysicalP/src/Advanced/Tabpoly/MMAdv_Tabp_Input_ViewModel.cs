namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Defines the <see cref="MMAdv_Tabp_Input_ViewModel" />
    /// </summary>
    public class MMAdv_Tabp_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Defines the choice_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMAdv_Tabp_Input_ViewModel), new CxvParameterProperty { Parameter = "choice" });

        /// <summary>
        /// Defines the reference_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration reference_Property = CxvPropertyDeclaration.Register("reference", typeof(MMAdv_Tabp_Input_ViewModel), new CxvParameterProperty { Parameter = "reference" });

        /// <summary>
        /// Defines the spec_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMAdv_Tabp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

        /// <summary>
        /// Defines the entref_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration entref_Property = CxvPropertyDeclaration.Register("entref", typeof(MMAdv_Tabp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTREF" });

        /// <summary>
        /// Defines the data_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration data_Property = CxvPropertyDeclaration.Register("data", typeof(MMAdv_Tabp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATA" });

        /// <summary>
        /// Defines the _ref_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration _ref_Property = CxvPropertyDeclaration.Register("_ref", typeof(MMAdv_Tabp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REF" });

        /// <summary>
        /// Defines the entdata_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration entdata_Property = CxvPropertyDeclaration.Register("entdata", typeof(MMAdv_Tabp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDATA" });

        /// <summary>
        /// Defines the tab0_var_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAdv_Tabp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec" } });

        /// <summary>
        /// Defines the tab1_var_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAdv_Tabp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@data" }, EnteredDataPaths = {  "@entdata" } });

        /// <summary>
        /// Defines the tab2_var_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAdv_Tabp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@_ref" }, EnteredDataPaths = { "@entref" } });

        /// <summary>
        /// Gets the choice
        /// </summary>
        public object choice => this.GetValue(choice_Property);

        /// <summary>
        /// Gets the reference
        /// </summary>
        public object reference => this.GetValue(reference_Property);

        /// <summary>
        /// Gets the spec
        /// </summary>
        public object spec => this.GetValue(spec_Property);

        /// <summary>
        /// Gets the entref
        /// </summary>
        public object entref => this.GetValue(entref_Property);

        /// <summary>
        /// Gets the data
        /// </summary>
        public object data => this.GetValue(data_Property);

        /// <summary>
        /// Gets the _ref
        /// </summary>
        public object _ref => this.GetValue(_ref_Property);

        /// <summary>
        /// Gets the entdata
        /// </summary>
        public object entdata => this.GetValue(entdata_Property);

        /// <summary>
        /// Gets the tab0_var
        /// </summary>
        public object tab0_var => this.GetValue(tab0_var_Property);

        /// <summary>
        /// Gets the tab1_var
        /// </summary>
        public object tab1_var => this.GetValue(tab1_var_Property);        

        /// <summary>
        /// Gets the tab2_var
        /// </summary>
        public object tab2_var => this.GetValue(tab2_var_Property);        

        /// <inheritdoc />
        protected override void OnUpdateData()
        {
            // The base update is called first so the tab items and variable paths are bound before
            // parameters are resolved.
            base.OnUpdateData();

            // Parameters are resolved only once, on the first update; subsequent data refreshes
            // leave them unchanged.
            if (this.IsInitialUpdate)
            {
                // Sets the NotNeedType parameter to the literal "NotNull"; the name and value are
                // passed as plain strings, so they must match what the tab template reads, with no
                // compile-time check.
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
