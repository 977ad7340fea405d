using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// View model for the tabbed advanced-options form. Each tab item declares which "CC Nodes"
    /// entry it depends on, and each of those entries is also exposed as its own property, so the
    /// two lists must change together.
    /// </summary>
    public class MMEOConv_DMOAdv_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the mode.
        /// </summary>
        public static readonly CxvPropertyDeclaration mode_Property = CxvPropertyDeclaration.Register(
            "mode", typeof(MMEOConv_DMOAdv_ViewModel), new CxvParameterProperty() {
                            Parameter = "mode"
                        });
        /// <summary>
        /// Gets the value property of mode
        /// </summary>
        public object mode
        {
            // The value comes from the form parameter named "mode", not from a data path. The
            // Linea1 page reads the same parameter to pick the selected collection item.
            get { return GetValue(mode_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo7.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo7_Property = CxvPropertyDeclaration.Register(
            "entdmo7", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO7"
                        });
        /// <summary>
        /// Gets the value property of entdmo7
        /// </summary>
        public object entdmo7
        {
            // ENTDMO7 is also named in the EnteredPaths of the RESCVG collection on the Linea1
            // page, so renaming this path affects that page too.
            get { return GetValue(entdmo7_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo8.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo8_Property = CxvPropertyDeclaration.Register(
            "entdmo8", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO8"
                        });
        /// <summary>
        /// Gets the value property of entdmo8
        /// </summary>
        public object entdmo8
        {
            get { return GetValue(entdmo8_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo9.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo9_Property = CxvPropertyDeclaration.Register(
            "entdmo9", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO9"
                        });
        /// <summary>
        /// Gets the value property of entdmo9
        /// </summary>
        public object entdmo9
        {
            get { return GetValue(entdmo9_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo4.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo4_Property = CxvPropertyDeclaration.Register(
            "entdmo4", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO4"
                        });
        /// <summary>
        /// Gets the value property of entdmo4
        /// </summary>
        public object entdmo4
        {
            // Tabs are not declared in ENTDMO order. tab0 through tab2 map to ENTDMO4 through
            // ENTDMO6, and tab3 through tab5 map to ENTDMO7 through ENTDMO9.
            get { return GetValue(entdmo4_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo5.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo5_Property = CxvPropertyDeclaration.Register(
            "entdmo5", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO5"
                        });
        /// <summary>
        /// Gets the value property of entdmo5
        /// </summary>
        public object entdmo5
        {
            get { return GetValue(entdmo5_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the entdmo6.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdmo6_Property = CxvPropertyDeclaration.Register(
            "entdmo6", typeof(MMEOConv_DMOAdv_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.CC Nodes.ENTDMO6"
                        });
        /// <summary>
        /// Gets the value property of entdmo6
        /// </summary>
        public object entdmo6
        {
            get { return GetValue(entdmo6_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo4" }

                        });
        /// <summary>
        /// Gets the value property of tab0_var
        /// </summary>
        public object tab0_var
        {
            // Tab 0 lists "@entdmo4" as its entered path. The "@" name points to the entdmo4
            // property declared above, not to a raw data path, so that registration must keep the
            // same name.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo5" }

                        });
        /// <summary>
        /// Gets the value property of tab1_var
        /// </summary>
        public object tab1_var
        {
            // Tab 1 tracks entdmo5 through its "@" reference.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo6" }

                        });
        /// <summary>
        /// Gets the value property of tab2_var
        /// </summary>
        public object tab2_var
        {
            // Tab 2 tracks entdmo6.
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo7" }

                        });
        /// <summary>
        /// Gets the value property of tab3_var
        /// </summary>
        public object tab3_var
        {
            // Tab 3 tracks entdmo7, the same node the RESCVG collection on the Linea1 page lists
            // as entered.
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo8" }

                        });
        /// <summary>
        /// Gets the value property of tab4_var
        /// </summary>
        public object tab4_var
        {
            // Tab 4 tracks entdmo8.
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var", typeof(MMEOConv_DMOAdv_ViewModel), new CxvTabItemProperty() {EnteredDataPaths = { "@entdmo9" }

                        });
        /// <summary>
        /// Gets the value property of tab5_var
        /// </summary>
        public object tab5_var
        {
            // Tab 5 tracks entdmo9. The names tab0_var to tab5_var must match the bindings on the
            // tab items in the XAML.
            get { return GetValue(tab5_var_Property); }
        }
}
}
