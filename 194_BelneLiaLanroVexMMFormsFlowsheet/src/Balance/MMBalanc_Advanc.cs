/*
 * Declares a tab-container view model and the view that uses it. Eight value properties are
 * registered: two read from named parameters and six bound to paths under @main.CC Nodes. Four
 * tab-item properties then refer back to some of those by their @ names. Each declaration is
 * exposed through a read-only getter that calls GetValue, and the view only names its view-model
 * type before loading its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    public class MMBalanc_Advanc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Takes its value from the parameter named choice rather than from a data path, and
        /// blktype below works the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMBalanc_Advanc_ViewModel), new CxvParameterProperty { Parameter = "choice", });
        public static readonly CxvPropertyDeclaration flsp_Property = CxvPropertyDeclaration.Register("flsp", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FLSP", });
        public static readonly CxvPropertyDeclaration entparm_Property = CxvPropertyDeclaration.Register("entparm", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPARM", });
        public static readonly CxvPropertyDeclaration when_Property = CxvPropertyDeclaration.Register("when", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.WHEN", });
        public static readonly CxvPropertyDeclaration entslash_Property = CxvPropertyDeclaration.Register("entslash", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSLASH", });
        public static readonly CxvPropertyDeclaration entlev_Property = CxvPropertyDeclaration.Register("entlev", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTLEV", });
        public static readonly CxvPropertyDeclaration entseq_Property = CxvPropertyDeclaration.Register("entseq", typeof(MMBalanc_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSEQ", });
        public static readonly CxvPropertyDeclaration blktype_Property = CxvPropertyDeclaration.Register("blktype", typeof(MMBalanc_Advanc_ViewModel), new CxvParameterProperty { Parameter = "blktype", });
        /// <summary>
        /// Of the four tab items, tab0 and tab3 list only an entered path (entparm and entlev),
        /// while tab1 and tab2 also list a complete path (when and flsp) beside their entered paths
        /// (entseq and entslash).
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBalanc_Advanc_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entparm", }, });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBalanc_Advanc_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@when", }, EnteredDataPaths = { "@entseq", }, });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBalanc_Advanc_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@flsp", }, EnteredDataPaths = { "@entslash", }, });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBalanc_Advanc_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entlev", }, });
        /// <summary>
        /// Every getter only forwards to GetValue with its own declaration, and there are no
        /// setters.
        /// </summary>
        public object choice { get { return GetValue(choice_Property); } }
        public object flsp { get { return GetValue(flsp_Property); } }
        public object entparm { get { return GetValue(entparm_Property); } }
        public object when { get { return GetValue(when_Property); } }
        public object entslash { get { return GetValue(entslash_Property); } }
        public object entlev { get { return GetValue(entlev_Property); } }
        public object entseq { get { return GetValue(entseq_Property); } }
        public object blktype { get { return GetValue(blktype_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMBalanc_Advanc.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMBalance.MMBalanc_Advanc")]
    public partial class MMBalanc_Advanc : MMTabTemplate
    {
        public MMBalanc_Advanc()
        {
            // ViewModelType is assigned before InitializeComponent, so the view-model type is
            // already set when the markup loads.
            ViewModelType = typeof(MMBalanc_Advanc_ViewModel);
            this.InitializeComponent();
        }
    }
}
