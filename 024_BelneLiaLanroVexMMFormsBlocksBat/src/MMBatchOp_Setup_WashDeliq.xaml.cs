/*
 * Two batch-operation tab pages are set up here, each telling its MMTabPage or MMTabTemplate base
 * which view model type to use and then loading its XAML layout. The user view model exposes eight
 * read-only values, each read through GetValue from a node under "@main.CC Nodes". It also has
 * three tab-item properties that refer back to those values by name to describe each tab's state.
 * These tab paths name the variable properties by their registered names with an "@" prefix, so
 * both names must be kept in step.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    // Interaction logic for MMBatchOp_Setup_WashDeliq.xaml

    [ProgId("MMBatchOp.MMBatchOp_Setup_WashDeliq")]
    public partial class MMBatchOp_Setup_WashDeliq : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set by the
        /// time the XAML content is created.
        /// </summary>
        public MMBatchOp_Setup_WashDeliq()
        {
            this.ViewModelType = typeof(MMBatchOp_Setup_WashDeliq_ViewModel);

            this.InitializeComponent();


        }

        private void ogrDeliquor_opt1_Checked(object sender, RoutedEventArgs e)
        {

        }
    }

    /// <summary>
    /// Each property pairs a getter with a static declaration registered under the same name with
    /// this class as owner. The getter returns whatever GetValue yields for that declaration, typed
    /// only as object.
    /// </summary>
    public class MMBatchOp_User_ViewModel : MMTabPageViewModel
    {
        public MMBatchOp_User_ViewModel()
        {
        }

        #region Auto generated properties

        public object KINSUB { get { return GetValue(KINSUB_Property); } }
        public static readonly CxvPropertyDeclaration KINSUB_Property = CxvPropertyDeclaration.Register("KINSUB", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KINSUB" });

        public object ENTUKN { get { return GetValue(ENTUKN_Property); } }
        public static readonly CxvPropertyDeclaration ENTUKN_Property = CxvPropertyDeclaration.Register("ENTUKN", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUKN" });

        public object HTSUB { get { return GetValue(HTSUB_Property); } }
        public static readonly CxvPropertyDeclaration HTSUB_Property = CxvPropertyDeclaration.Register("HTSUB", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.HTSUB" });

        public object NQTRN1 { get { return GetValue(NQTRN1_Property); } }
        public static readonly CxvPropertyDeclaration NQTRN1_Property = CxvPropertyDeclaration.Register("NQTRN1", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.NQTRN1" });

        public object ENTUHT { get { return GetValue(ENTUHT_Property); } }
        public static readonly CxvPropertyDeclaration ENTUHT_Property = CxvPropertyDeclaration.Register("ENTUHT", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUHT" });

        public object UPROF { get { return GetValue(UPROF_Property); } }
        public static readonly CxvPropertyDeclaration UPROF_Property = CxvPropertyDeclaration.Register("UPROF", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UPROF" });

        public object UVARSUB { get { return GetValue(UVARSUB_Property); } }
        public static readonly CxvPropertyDeclaration UVARSUB_Property = CxvPropertyDeclaration.Register("UVARSUB", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UVARSUB" });

        public object ENTUVR { get { return GetValue(ENTUVR_Property); } }
        public static readonly CxvPropertyDeclaration ENTUVR_Property = CxvPropertyDeclaration.Register("ENTUVR", typeof(MMBatchOp_User_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTUVR" });
   
        #endregion

        
        #region Accessibility related properties

        /// <summary>
        /// Tab 0 lists only accessible and entered paths and has no CompleteDataPaths, unlike tabs
        /// 1 and 2.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchOp_User_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@KINSUB" },
            EnteredDataPaths = { "@ENTUKN" }
        });

        /// <summary>
        /// Tab 1 takes its complete, accessible and entered states from HTSUB, NQTRN1 and ENTUHT in
        /// that order, each referenced through its registered name.
        /// </summary>
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchOp_User_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@HTSUB" },
            AccessibleDataPaths = { "@NQTRN1" },
            EnteredDataPaths = { "@ENTUHT" }
        });

        /// <summary>
        /// Tab 2 has the same layout as tab 1, using UPROF, UVARSUB and ENTUVR.
        /// </summary>
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchOp_User_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@UPROF" },
            AccessibleDataPaths = { "@UVARSUB" },
            EnteredDataPaths = { "@ENTUVR" }
        });

        
        #endregion
    }

    [ProgId("MMBatchOp.MMBatchOp_User")]
    public partial class MMBatchOp_User : MMTabTemplate
    {
        /// <summary>
        /// This follows the same order as the setup page: the view model type is set first, then
        /// InitializeComponent runs.
        /// </summary>
        public MMBatchOp_User()
        {
            ViewModelType = typeof(MMBatchOp_User_ViewModel);
            InitializeComponent();
        }
    }
}
