/*
 * Kinetics tab page, registered under a COM ProgId, that sets its view model type before loading
 * the XAML layout. The view model exposes REAC and ENTREAC from the "@main.CC Nodes" data paths,
 * and tab1_var builds the tab's completeness state from those two.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    [ProgId("MMBatchOp.MMBatchOp_Kinetics")]
    public partial class MMBatchOp_Kinetics : MMTabTemplate
    {
        public MMBatchOp_Kinetics()
        {
            ViewModelType = typeof(MMBatchOp_Kinetics_ViewModel);
            InitializeComponent();
        }  //ctor
    }

    public class MMBatchOp_Kinetics_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration REAC_Property = CxvPropertyDeclaration.Register(
        "REAC",
        typeof(MMBatchOp_Kinetics_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC" });
        public object REAC { get { return GetValue(REAC_Property); } }
        
        public static readonly CxvPropertyDeclaration ENTREAC_Property = CxvPropertyDeclaration.Register(
        "ENTREAC",
        typeof(MMBatchOp_Kinetics_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.GENRX" });
        public object ENTREAC { get { return GetValue(ENTREAC_Property); } }

        /// <summary>
        /// The complete and entered paths name the REAC and ENTREAC properties declared above, each
        /// with an @ prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
        "tab1_var",
        typeof(MMBatchOp_Kinetics_ViewModel),
        new CxvTabItemProperty { CompleteDataPaths = { "@REAC" }, EnteredDataPaths = { "@ENTREAC" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
    }
}
