using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    //  VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL

    public class MMUser_Input_ViewModel : MMTabPageViewModel
    {
        // Properties =================================================================================================
        public static readonly CxvPropertyDeclaration sub_Property = CxvPropertyDeclaration.Register("sub", typeof(MMUser_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.SUB", // Path to the variable
            });

        /// <summary>
        /// Read-only. The value comes through the variable path above, and tab0's complete status
        /// is based on it.
        /// </summary>
        public object sub
        {
            get { return this.GetValue(sub_Property); }
        }

        /// <summary>
        /// This is bound to the model parameter named "choice", not to a variable path, and no tab
        /// status reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMUser_Input_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "choice", // Name of the model parameter
            });

        public object choice
        {
            get { return this.GetValue(choice_Property); }
        }

        public static readonly CxvPropertyDeclaration flsp_Property = CxvPropertyDeclaration.Register("flsp", typeof(MMUser_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.FLSP", // Path to the variable
            });

        public object flsp
        {
            get { return this.GetValue(flsp_Property); }
        }

        public static readonly CxvPropertyDeclaration calop_Property = CxvPropertyDeclaration.Register("calop", typeof(MMUser_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CALOP", // Path to the variable
            });

        public object calop
        {
            get { return this.GetValue(calop_Property); }
        }

        public static readonly CxvPropertyDeclaration stre_Property = CxvPropertyDeclaration.Register("stre", typeof(MMUser_Input_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.STRE", // Path to the variable
            });

        public object stre
        {
            get { return this.GetValue(stre_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUser_Input_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@sub",}, // Complete status is determined by values in the paths list
            });

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// tab1 tracks only an entered status, which turns on once calop is non-null. It sets no
        /// complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser_Input_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@calop",}, // Entered status is determined by non-null variable values in the paths list
            });

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// tab2 splits its status between two variables, each checked on its own: flsp decides
        /// complete and stre decides entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser_Input_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@flsp", }, // Complete status is determined by values in the paths list
                EnteredDataPaths = { "@stre", }, // Entered status is determined by non-null variable values in the paths list
            });

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
    }

    //  XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    

    [ProgId("MMUser.MMUser_Input")]
    public partial class MMUser_Input : MMTabTemplate
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent loads the tab strip. Of the
        /// four tabs, tabInfo has no status property in the view model.
        /// </summary>
        public MMUser_Input()
        {
            this.ViewModelType = typeof(MMUser_Input_ViewModel);

            this.InitializeComponent();
        }
    }
}
