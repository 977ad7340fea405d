/*
 * Defines a tab-template form and its view model. The view model registers two read-only values,
 * ENTCOMP and STRMCN, each bound to a data path under "@main.CC Nodes". It also registers two
 * tab-item properties that refer back to those values by their registered names. The MMHier_Input
 * control names that view-model type and then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.Hierarchy
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    public class MMHier_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ENTCOMP_Property = CxvPropertyDeclaration.Register("ENTCOMP", typeof(MMHier_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTCOMP"
        });
        public object ENTCOMP
        { 
            get { return GetValue(ENTCOMP_Property); } 
        }
        public static readonly CxvPropertyDeclaration STRMCN_Property = CxvPropertyDeclaration.Register("STRMCN", typeof(MMHier_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.STRMCN"
        });
        public object STRMCN
        { 
            get { return GetValue(STRMCN_Property); } 
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHier_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@ENTCOMP" }
        });
        public object tab0_var
        { 
            get { return GetValue(tab0_var_Property); } 
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHier_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@STRMCN" }
        });
        public object tab1_var
        { 
            get { return GetValue(tab1_var_Property); } 
        }
        public MMHier_Input_ViewModel ()
        {
        }
    }
    [ProgId("MMHier.MMHier_Input")]
    public partial class MMHier_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMHier_Input()
        {
            // Assigned before InitializeComponent runs, so the type is already in place while the
            // markup content loads.
            ViewModelType = typeof(MMHier_Input_ViewModel);
            InitializeComponent();
        }
    }
}
