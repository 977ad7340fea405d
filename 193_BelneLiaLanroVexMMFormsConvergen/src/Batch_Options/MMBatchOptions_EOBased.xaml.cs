/*
 * Defines a tab-template view and its view model for batch options. The view model exposes six
 * values read from data paths under "@main.CC Nodes" and four tab-item properties built from those
 * values. The view's constructor builds the XAML and then names the view-model type. Every
 * property in the view model is a read-only getter that calls GetValue with its registered
 * declaration. Each tab-item property refers back to the value properties by their registered
 * names with an "@" prefix, so those strings and the names must be kept in step.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
    /// <summary>
    /// The MMBatchOptions_EOBased view.
    /// </summary>
    [ProgId("MMBatchOptions.MMBatchOptions_EOBased")]
    public partial class MMBatchOptions_EOBased : MMTabTemplate
    {
        public MMBatchOptions_EOBased()
        {
            InitializeComponent();
            // Runs after InitializeComponent and names the view-model class declared below as the
            // one this view uses.
            ViewModelType = typeof(MMBatchOptions_EOBased_ViewModel);
        }
    }

    /// <summary>
    /// Each value property is registered once as a static declaration keyed by name and owner type,
    /// then read through GetValue. No property here has a setter.
    /// </summary>
    public class MMBatchOptions_EOBased_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// SPEC is the only value listed under CompleteDataPaths, and only tab0_var lists it.
        /// </summary>
        public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register("SPEC", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC" });
        public object SPEC { get { return GetValue(SPEC_Property); } }

        public static readonly CxvPropertyDeclaration ENTEOINTG_Property = CxvPropertyDeclaration.Register("ENTEOINTG", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOINTG" });
        public object ENTEOINTG { get { return GetValue(ENTEOINTG_Property); } }
        public static readonly CxvPropertyDeclaration ENTEOSOLV_Property = CxvPropertyDeclaration.Register("ENTEOSOLV", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOSOLV" });
        public object ENTEOSOLV { get { return GetValue(ENTEOSOLV_Property); } }
        /// <summary>
        /// EOUSEDECOMP is never an entered path. It appears only under AccessibleDataPaths in
        /// tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration EOUSEDECOMP_Property = CxvPropertyDeclaration.Register("EOUSEDECOMP", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.EOUSEDECOMP" });
        public object EOUSEDECOMP { get { return GetValue(EOUSEDECOMP_Property); } }
        public static readonly CxvPropertyDeclaration ENTEOTEAR_Property = CxvPropertyDeclaration.Register("ENTEOTEAR", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOTEAR" });
        public object ENTEOTEAR { get { return GetValue(ENTEOTEAR_Property); } }
        public static readonly CxvPropertyDeclaration ENTEOADV_Property = CxvPropertyDeclaration.Register("ENTEOADV", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTEOADV" });
        public object ENTEOADV { get { return GetValue(ENTEOADV_Property); } }


        /// <summary>
        /// Tabs 0 to 3 each take exactly one entered path, in the order ENTEOINTG, ENTEOSOLV,
        /// ENTEOTEAR and ENTEOADV. Tab0 also lists SPEC as its complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@SPEC" },
                EnteredDataPaths = { "@ENTEOINTG" }
            });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvTabItemProperty()
            { EnteredDataPaths = { "@ENTEOSOLV" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        /// <summary>
        /// Tab2 is the only tab item with an AccessibleDataPaths entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTEOTEAR" },
                AccessibleDataPaths = { "@EOUSEDECOMP" }
            });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        /// <summary>
        /// Tab3 takes only ENTEOADV as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBatchOptions_EOBased_ViewModel),
            new CxvTabItemProperty()
            { EnteredDataPaths = { "@ENTEOADV" } });
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
    }
}
