/*
 * Holds the view model and code-behind for a two-tab heater form. The view model registers five
 * read-only values, each bound to a path under "@main.CC Nodes". It then registers two tab-item
 * properties whose path lists reuse those value names. The view class only names its view model
 * type and loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using System.Dynamic;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;



    /// <summary>
    /// Every property follows one pattern: a static declaration registered under the same name as
    /// its getter, and a getter that reads the current value through GetValue. Adding a value
    /// therefore means adding both halves, with the registered string matching the getter name.
    /// </summary>
    public class MMPetrofrac_Heater_ViewModel : MMTabPageViewModel {
        public readonly static CxvPropertyDeclaration UENTHTRSID_Property = CxvPropertyDeclaration.Register("UENTHTRSID",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTHTRSID" });

        public object UENTHTRSID { get { return GetValue(UENTHTRSID_Property); } }

        public readonly static CxvPropertyDeclaration UENTHTRSTR_Property = CxvPropertyDeclaration.Register("UENTHTRSTR",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTHTRSTR" });

        public object UENTHTRSTR { get { return GetValue(UENTHTRSTR_Property); } }

        public readonly static CxvPropertyDeclaration FEED3_Property = CxvPropertyDeclaration.Register("FEED3",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED3" });

        public object FEED3 { get { return GetValue(FEED3_Property); } }

        public readonly static CxvPropertyDeclaration FEED4_Property = CxvPropertyDeclaration.Register("FEED4",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.FEED4" });

        public object FEED4 { get { return GetValue(FEED4_Property); } }

        public readonly static CxvPropertyDeclaration HTR_Property = CxvPropertyDeclaration.Register("HTR",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.HTR" });

        public object HTR { get { return GetValue(HTR_Property); } }

        /// <summary>
        /// The first tab's lists reuse names registered above, with FEED3 and FEED4 in
        /// CompleteDataPaths and UENTHTRSTR in EnteredDataPaths. Renaming any of those properties
        /// means changing these strings as well.
        /// </summary>
        public readonly static CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@FEED3", "@FEED4" }, EnteredDataPaths = { "@UENTHTRSTR" } });

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        /// <summary>
        /// The second tab pairs HTR and UENTHTRSID in the same way, with HTR under
        /// CompleteDataPaths and UENTHTRSID under EnteredDataPaths.
        /// </summary>
        public readonly static CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
            typeof(MMPetrofrac_Heater_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@HTR" }, EnteredDataPaths = { "@UENTHTRSID" } });

        public object tab1_var { get { return GetValue(tab1_var_Property); } }

    }

    /// <summary>
    /// Interaction logic for MMPetrofrac_Heater.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Heater")]
    public partial class MMPetrofrac_Heater : MMTabTemplate {
        public MMPetrofrac_Heater() {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // XAML content is loaded.
            ViewModelType = typeof(MMPetrofrac_Heater_ViewModel);
            this.InitializeComponent();
        }
    }
}
