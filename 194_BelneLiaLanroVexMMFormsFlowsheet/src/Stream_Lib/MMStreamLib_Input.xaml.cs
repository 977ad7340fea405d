namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Stream_Lib
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Represents a tab of the "Stream Library Form" form.
    /// </summary>
    [ProgId("MMStreamLib.MMStreamLib_Input")]
    public partial class MMStreamLib_Input
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMStreamLib_Input"/> class.
        /// </summary>
        public MMStreamLib_Input()
        {
            // The view model type is assigned before the XAML loads so that the page binds to the
            // stream library view model.
            this.ViewModelType = typeof(MMStreamLib_Input_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the "Stream Library Form" tab.
    /// </summary>
    public class MMStreamLib_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declares the `caseno` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration caseno_Property = CxvPropertyDeclaration.Register(
            "caseno",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvParameterProperty { Parameter = "caseno" });

        /// <summary>
        /// Declares the `spec` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register(
            "spec",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.SPEC" });

        /// <summary>
        /// Declares the `entde` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entde_Property = CxvPropertyDeclaration.Register(
            "entde",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTDE" });

        /// <summary>
        /// Declares the `spec1` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec1_Property = CxvPropertyDeclaration.Register(
            "spec1",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.SPEC1" });

        /// <summary>
        /// Declares the `entsp` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entsp_Property = CxvPropertyDeclaration.Register(
            "entsp",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTSP" });

        /// <summary>
        /// Declares the `tab0_var` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { @"@spec" },
                    EnteredDataPaths = { @"@entsp" }
                });

        /// <summary>
        /// Declares the `tab1_var` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMStreamLib_Input_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { @"@spec1" },
                    EnteredDataPaths = { @"@entde" }
                });

        /// <summary>
        /// Gets the value of the `caseno` variable.
        /// </summary>
        public object caseno
        {
            get
            {
                return this.GetValue(caseno_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `spec` variable.
        /// </summary>
        public object spec
        {
            get
            {
                return this.GetValue(spec_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `entde` variable.
        /// </summary>
        public object entde
        {
            get
            {
                return this.GetValue(entde_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `spec1` variable.
        /// </summary>
        public object spec1
        {
            get
            {
                return this.GetValue(spec1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `entsp` variable.
        /// </summary>
        public object entsp
        {
            // The tab item declarations further up read this value through "@entsp" and the spec
            // value through "@spec", so renaming either property breaks the first tab's state.
            get
            {
                return this.GetValue(entsp_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `tab0_var` variable.
        /// </summary>
        public object tab0_var
        {
            // The first tab takes its complete state from spec and its entered state from entsp,
            // while the second tab pairs spec1 with entde, so the names are crossed between the
            // two tabs.
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// Gets the value of the `tab1_var` variable.
        /// </summary>
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Called in place of UpdateData() to perform initial and incremental updates to the instance.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first so that the initial update flag and the shared state are
            // ready before the parameters below are resolved.
            base.OnUpdateData();

            // These parameters are resolved only on the first update; later incremental updates
            // leave them as they were set.
            if (this.IsInitialUpdate)
            {
                // Both parameters are resolved with the value "NotNull" for every instance of this
                // tab.
                this.ResolveUpdateParameter("NotNeedName", "NotNull");
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
