/*
 * Declares a view model of read-only properties and the tab template that uses it. Seven variable
 * properties each map a registered name to a data path: three under "@main.CC Nodes" and four
 * under "@main.Output". Four tab-item properties refer back to those variables as "@" plus the
 * registered name, and group them as complete, entered or accessible paths. The template's
 * constructor sets this view model type before building its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TSOK_Property = CxvPropertyDeclaration.Register("TSOK", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.TSOK.@id" });
        /// <summary>
        /// Getter only: the value is read through GetValue with its declaration, and no setter is
        /// exposed.
        /// </summary>
        public object TSOK { get { return GetValue(TSOK_Property); } }
        public static readonly CxvPropertyDeclaration TSDESIGN_Property = CxvPropertyDeclaration.Register("TSDESIGN", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.TSDESIGN.@id" });
        public object TSDESIGN { get { return GetValue(TSDESIGN_Property); } }
        public static readonly CxvPropertyDeclaration UNTSOPT_Property = CxvPropertyDeclaration.Register("UNTSOPT", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UNTSOPT.@id" });
        public object UNTSOPT { get { return GetValue(UNTSOPT_Property); } }
        /// <summary>
        /// The next four variables follow the same pattern but read from the Output branch rather
        /// than CC Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAM3_Property = CxvPropertyDeclaration.Register("DIAM3", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DIAM3.@id" });
        public object DIAM3 { get { return GetValue(DIAM3_Property); } }
        public static readonly CxvPropertyDeclaration TOT_AREA_Property = CxvPropertyDeclaration.Register("TOT_AREA", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOT_AREA.@id" });
        public object TOT_AREA { get { return GetValue(TOT_AREA_Property); } }
        public static readonly CxvPropertyDeclaration START_STG4_Property = CxvPropertyDeclaration.Register("START_STG4", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.START_STG4.@id" });
        public object START_STG4 { get { return GetValue(START_STG4_Property); } }
        public static readonly CxvPropertyDeclaration STOP_STG4_Property = CxvPropertyDeclaration.Register("STOP_STG4", typeof(MMRadfrac_TraSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.STOP_STG4.@id" });
        public object STOP_STG4 { get { return GetValue(STOP_STG4_Property); } }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_TraSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@TSOK" } });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        /// <summary>
        /// This tab uses two lists: TSDESIGN as a complete data path and UNTSOPT as an entered one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_TraSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@TSDESIGN" }, EnteredDataPaths = { "@UNTSOPT" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        /// <summary>
        /// The last two tabs list only accessible paths, and each pairs two Output variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_TraSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@START_STG4", "@STOP_STG4" } });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_TraSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@DIAM3", "@TOT_AREA" } });
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
    }

    [ProgId("MMRadfrac.MMRadfrac_TraSiz")]
    public partial class MMRadfrac_TraSiz : MMTabTemplate
    {
        public MMRadfrac_TraSiz()
        {
            // Set before InitializeComponent so the type is in place before the XAML content is
            // built.
            this.ViewModelType = typeof(MMRadfrac_TraSiz_ViewModel);

            this.InitializeComponent();

        }
    }
}
