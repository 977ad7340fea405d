/*
 * Defines a tab control and the view model it names by type. The constructor records that view
 * model type before loading its XAML. The view model registers six named properties through
 * CxvPropertyDeclaration.Register: two parameters (choice and passed), three variables bound to
 * data paths under @main.CC Nodes, and one tab item whose complete data paths list @para. Each
 * public property only reads its declaration's value through GetValue, and none has a setter.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_UNIFAC_Group.T_Dependent
{
    using System.Runtime.InteropServices;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMBiUNI_Cor_Inp.xaml
    /// </summary>
    [ProgId("MMBiUni_Cor.MMBiUNI_Cor_Inp")]
    public partial class MMBiUNI_Cor_Inp : MMControls.MMTabTemplate
    {
        public MMBiUNI_Cor_Inp()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML-defined content is built.
            this.ViewModelType = typeof(MMBiUNI_Cor_Inp_ViewModel);

            InitializeComponent();
        }
    }

    /// <summary>
    /// Summary description for MMBiUNI_Cor_Inp_ViewModel
    /// </summary>
    public class MMBiUNI_Cor_Inp_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvParameterProperty()
        {
            Parameter = "choice"
        });

        public static readonly CxvPropertyDeclaration accessdb_Property = CxvPropertyDeclaration.Register("accessdb", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.ACCESSDB.@choice"
        });

        public static readonly CxvPropertyDeclaration passed_Property = CxvPropertyDeclaration.Register("passed", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvParameterProperty()
        {
            Parameter = "passed"
        });

        public static readonly CxvPropertyDeclaration para_Property = CxvPropertyDeclaration.Register("para", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.MAIN"
        });

        public static readonly CxvPropertyDeclaration entdb_Property = CxvPropertyDeclaration.Register("entdb", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.ENTDB"
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBiUNI_Cor_Inp_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@para" }
        });

        /// <summary>
        /// Each getter returns an untyped object that callers must cast. The value comes from
        /// GetValue keyed by the static declaration, not from a backing field.
        /// </summary>
        public object choice
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.choice_Property); }
        }

        public object accessdb
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.accessdb_Property); }
        }

        public object passed
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.passed_Property); }
        }

        public object para
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.para_Property); }
        }

        public object entdb
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.entdb_Property); }
        }

        public object tab0_var
        {
            get { return this.GetValue(MMBiUNI_Cor_Inp_ViewModel.tab0_var_Property); }
        }
    }
}
