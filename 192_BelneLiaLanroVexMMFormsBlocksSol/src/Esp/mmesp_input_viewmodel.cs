namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// ViewModel for <see cref="MMESP_Input"/>.
    /// </summary>
    public class MMESP_Input_ViewModel : MMTabPageViewModel
    {
        #region Backing Properties

        /// <summary>
        /// Backing value for <see cref="simula" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration simula_Property =
            CxvPropertyDeclaration.Register(
                nameof(simula),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.SIMULA"
                });

        /// <summary>
        /// Backing value for <see cref="design" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration design_Property =
            CxvPropertyDeclaration.Register(
                nameof(design),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.DESIGN"
                });

        /// <summary>
        /// Backing value for <see cref="dielec" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration dielec_Property =
            CxvPropertyDeclaration.Register(
                nameof(dielec),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.DIELEC"
                });

        /// <summary>
        /// Backing value for <see cref="entoper" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration entoper_Property =
            CxvPropertyDeclaration.Register(
                nameof(entoper),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.ENTOPER"
                });

        /// <summary>
        /// Backing value for <see cref="diecon" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration diecon_Property =
            CxvPropertyDeclaration.Register(
                nameof(diecon),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.DIECON"
                });

        /// <summary>
        /// Backing value for <see cref="oper" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration oper_Property =
            CxvPropertyDeclaration.Register(
                nameof(oper),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.OPER"
                });

        /// <summary>
        /// Backing value for <see cref="outfladis" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration outfladis_Property =
            CxvPropertyDeclaration.Register(
                nameof(outfladis),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.OUTFLADIS"
                });

        /// <summary>
        /// Backing value for <see cref="operoac" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration operoac_Property =
            CxvPropertyDeclaration.Register(
                nameof(operoac),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.OPEROAC"
                });

        /// <summary>
        /// Backing value for <see cref="outspec" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration outspec_Property =
            CxvPropertyDeclaration.Register(
                nameof(outspec),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.OUTSPEC"
                });

        /// <summary>
        /// Backing value for <see cref="opraten" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration opraten_Property =
            CxvPropertyDeclaration.Register(
                nameof(opraten),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.OPRATEN"
                });

        /// <summary>
        /// Backing value for <see cref="tab0_var" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab0_var),
                typeof(MMESP_Input_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { @"@design",@"@simula",@"@outspec"},
                });

        /// <summary>
        /// Backing value for <see cref="tab1_var" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab1_var),
                typeof(MMESP_Input_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { @"@dielec" },
AccessibleDataPaths  = {@"@diecon",},
                });

        /// <summary>
        /// Backing value for <see cref="tab2_var" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab2_var),
                typeof(MMESP_Input_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { @"@oper" },
EnteredDataPaths = {@"@opraten",},
AccessibleDataPaths  = {@"@operoac",},
                });

        /// <summary>
        /// Backing value for <see cref="tab5_var" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab5_var),
                typeof(MMESP_Input_ViewModel),
                new CxvTabItemProperty()
                {
EnteredDataPaths = {@"@entfla",},
                });

        /// <summary>
        /// Backing value for <see cref="tab6_var" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register(
                nameof(tab6_var),
                typeof(MMESP_Input_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { @"@utlred" }, 
EnteredDataPaths = {@"@entutl",},
                });

        /// <summary>
        /// Backing value for <see cref="utlred" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration utlred_Property =
            CxvPropertyDeclaration.Register(
                nameof(utlred),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.UTLRED"
                });

        /// <summary>
        /// Backing value for <see cref="entutl" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration entutl_Property =
            CxvPropertyDeclaration.Register(
                nameof(entutl),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.ENTUTL"
                });

        /// <summary>
        /// Backing value for <see cref="entfla" />.
        /// </summary>
        public static readonly CxvPropertyDeclaration entfla_Property =
            CxvPropertyDeclaration.Register(
                nameof(entfla),
                typeof(MMESP_Input_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.CC Nodes.ENTOUFL"
                });

        #region Bound Variables

        /// <summary>
        /// Gets a value for @main.CC Nodes.SIMULA .
        /// </summary>
        public object simula => this.GetValue(simula_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.DESIGN .
        /// </summary>
        public object design => this.GetValue(design_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.DIELEC .
        /// </summary>
        public object dielec => this.GetValue(dielec_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.ENTOPER .
        /// </summary>
        public object entoper => this.GetValue(entoper_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.DIECON .
        /// </summary>
        public object diecon => this.GetValue(diecon_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.OPER .
        /// </summary>
        public object oper => this.GetValue(oper_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.OUTFLADIS .
        /// </summary>
        public object outfladis => this.GetValue(outfladis_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.OPEROAC .
        /// </summary>
        public object operoac => this.GetValue(operoac_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.OUTSPEC .
        /// </summary>
        public object outspec => this.GetValue(outspec_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.OPRATEN .
        /// </summary>
        public object opraten => this.GetValue(opraten_Property);

        /// <summary>
        /// Gets the status of tab0, based on @design, @simula and @outspec.
        /// </summary>
        public object tab0_var => this.GetValue(tab0_var_Property);

        /// <summary>
        /// Gets the status of tab1, based on @dielec and @diecon.
        /// </summary>
        public object tab1_var => this.GetValue(tab1_var_Property);

        /// <summary>
        /// Gets the status of tab2, based on @oper, @opraten and @operoac.
        /// </summary>
        public object tab2_var => this.GetValue(tab2_var_Property);

        /// <summary>
        /// Gets the status of tab5, based on @entfla.
        /// </summary>
        public object tab5_var => this.GetValue(tab5_var_Property);

        /// <summary>
        /// Gets the status of tab6, based on @utlred and @entutl.
        /// </summary>
        public object tab6_var => this.GetValue(tab6_var_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.UTLRED .
        /// </summary>
        public object utlred => this.GetValue(utlred_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.ENTUTL .
        /// </summary>
        public object entutl => this.GetValue(entutl_Property);

        /// <summary>
        /// Gets a value for @main.CC Nodes.ENTOUFL .
        /// </summary>
        public object entfla => this.GetValue(entfla_Property);

        #endregion

        #endregion
    }
}
